using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.Templates;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class AutoparkPage : Microsoft.Maui.Controls.ContentPage
{
	ZenbeDor ZenbeDor;

	[MemberNotNull(nameof(ZenbeDor))]
	private void InitializeComponent()
	{
		SetBinding(Page.TitleProperty, new Binding("Title"));

		var rootGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(new GridLength(17d)),
				new RowDefinition(new GridLength(41d)),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Auto)
			}
		};

		var header = new Header();
		Grid.SetRow(header, 0);
		header.SetValue(TemplatedView.ControlTemplateProperty, GetResource<object>("Header"));
		rootGrid.Children.Add(header);

		var busyIndicator = new ActivityIndicator
		{
			ZIndex = 1,
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetRowSpan(busyIndicator, 4);
		busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
		busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
		rootGrid.Children.Add(busyIndicator);

		var searchGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(38d)),
				new ColumnDefinition(new GridLength(38d))
			},
			ColumnSpacing = 16d,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto)
			}
		};
		Grid.SetRow(searchGrid, 1);

		var searchEdit = new TextEdit { HeightRequest = 38d };
		Grid.SetColumn(searchEdit, 0);
		searchEdit.SetValue(EditBase.BoxPaddingProperty, new Thickness(12d, 8d, 12d, 0d));
		searchEdit.SetAppTheme<object>(VisualElement.BackgroundColorProperty, GetResource<object>("LightSecondaryBackground"), GetResource<object>("DarkSecondaryBackground"));
		searchEdit.SetValue(EditBase.PlaceholderTextProperty, "Поиск");
		searchEdit.SetValue(EditBase.ReturnTypeProperty, ReturnType.Search);
		searchEdit.SetValue(EditBase.ClearIconVisibilityProperty, IconVisibility.Never);
		searchEdit.SetBinding(TextEditBase.TextProperty, new Binding("Filters.SearchText"));
		searchEdit.SetBinding(EditBase.ClearIconCommandProperty, new Binding("ClearAndRefreshCommand"));
		searchEdit.SetBinding(EditBase.ReturnCommandProperty, new Binding("RefreshAutosCommand"));
		searchGrid.Children.Add(searchEdit);

		var resetFiltersButton = new DXButton();
		Grid.SetColumn(resetFiltersButton, 1);
		resetFiltersButton.Style = GetResource<Style>("IconImageButton");
		resetFiltersButton.SetValue(DXContentPresenter.IconProperty, ImageSource.FromFile("reset_filters"));
		resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
		searchGrid.Children.Add(resetFiltersButton);

		var filtersButton = new DXButton();
		Grid.SetColumn(filtersButton, 2);
		filtersButton.Style = GetResource<Style>("IconImageButton");
		filtersButton.SetValue(DXContentPresenter.IconProperty, ImageSource.FromFile("filters"));
		filtersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		filtersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
		searchGrid.Children.Add(filtersButton);

		rootGrid.Children.Add(searchGrid);

		var refreshView = new RefreshView { Margin = new Thickness(0d, 16d, 0d, 0d) };
		Grid.SetRow(refreshView, 2);
		refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshAutosCommand"));
		refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

		ZenbeDor = new ZenbeDor { StyleId = "ZenbeDor" };
		ZenbeDor.Style = GetResource<Style>("BaseCollectionView");
		ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

		var filteringFormBehavior = new EventToCommandBehavior { EventName = "FilteringUIFormShowing" };
		filteringFormBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));
		filteringFormBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("LoadDataForFiltersCommand"));
		ZenbeDor.Behaviors.Add(filteringFormBehavior);

		var groupDescription = new GroupDescription();
		groupDescription.SetValue(GroupDescription.GroupIntervalProperty, DataGroupInterval.Value);
		groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
		groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
		groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
		ZenbeDor.SetValue(ZenbeDor.GroupDescriptionProperty, groupDescription);

		ZenbeDor.SetValue(ZenbeDor.FilteringUITemplateProperty, new DataTemplate(LoadFilteringUITemplate));
		ZenbeDor.SetValue(ZenbeDor.ItemTemplateProperty, LoadItemTemplate());

		refreshView.Content = ZenbeDor;
		rootGrid.Children.Add(refreshView);

		var footerGrid = new Grid
		{
			Margin = new Thickness(16d),
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		Grid.SetRow(footerGrid, 3);

		var totalLabel = new Label();
		Grid.SetColumn(totalLabel, 0);
		totalLabel.Style = GetResource<Style>("PrimaryLabelBold");
		totalLabel.VerticalOptions = LayoutOptions.Center;
		totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: " Всего: {0}"));
		footerGrid.Children.Add(totalLabel);

		var groupButtons = new HorizontalStackLayout { Spacing = 16d };
		Grid.SetColumn(groupButtons, 1);

		var expandAllButton = new DXButton();
		expandAllButton.SetValue(DXContentPresenter.IconProperty, ImageSource.FromFile("icon_expand_all"));
		expandAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		expandAllButton.Style = GetResource<Style>("IconImageButton");
		expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
		groupButtons.Children.Add(expandAllButton);

		var collapseAllButton = new DXButton();
		collapseAllButton.SetValue(DXContentPresenter.IconProperty, ImageSource.FromFile("icon_collapse_all"));
		collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		collapseAllButton.Style = GetResource<Style>("IconImageButton");
		collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
		groupButtons.Children.Add(collapseAllButton);

		footerGrid.Children.Add(groupButtons);
		rootGrid.Children.Add(footerGrid);

		Content = rootGrid;
	}

	private static T GetResource<T>(string key) => (T)Application.Current!.Resources[key];
}
