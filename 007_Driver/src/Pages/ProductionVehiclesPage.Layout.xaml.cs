/*
 * Builds the page's visual tree in code: a header, a date switcher, a search row, a grouped
 * pull-to-refresh list and a footer, each bound by path to the binding context.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Maui.Behaviors;
using Driver.ViewModels;
using DevExpress.Maui.Core.Internal;
using CommunityToolkit.Maui.Alerts;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;

namespace Driver.Pages;

public partial class ProductionVehiclesPage : ContentPage
{
	private ZenbeDor ZenbeDor;

	public ProductionVehiclesPage()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		SetBinding(TitleProperty, new Binding("Title"));

		var rootGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(new GridLength(17)),
				new RowDefinition(new GridLength(63)),
				new RowDefinition(new GridLength(41)),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Auto)
			}
		};

		var header = new Templates.Header();
		Grid.SetRow(header, 0);
		header.SetValue(TemplatedView.ControlTemplateProperty, GetResource<ControlTemplate>("Header"));
		rootGrid.Children.Add(header);

		var busyIndicator = new ActivityIndicator
		{
			ZIndex = 1,
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetRowSpan(busyIndicator, 5);
		busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
		busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
		rootGrid.Children.Add(busyIndicator);

		var dateGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(65)),
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(65))
			},
			Margin = new Thickness(-16, -8, -16, 16),
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto)
			}
		};
		Grid.SetRow(dateGrid, 1);

		var previousDayBorder = new Border
		{
			StrokeThickness = 0,
			Padding = new Thickness(32, 16),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(previousDayBorder, 0);
		var previousDayTap = new TapGestureRecognizer();
		previousDayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("RemoveDayToDateCommand"));
		previousDayBorder.GestureRecognizers.Add(previousDayTap);
		previousDayBorder.Content = new Image
		{
			HorizontalOptions = LayoutOptions.Start,
			WidthRequest = 15,
			HeightRequest = 15,
			Source = ImageSource.FromFile("chevron_left")
		};
		dateGrid.Children.Add(previousDayBorder);

		var dateLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
			LineBreakMode = LineBreakMode.NoWrap,
			Style = GetResource<Style>("PrimaryLabel")
		};
		Grid.SetColumn(dateLabel, 1);
		dateLabel.SetBinding(Label.TextProperty, new Binding("Filters.FilterDate", stringFormat: "{0:d MMMM, dddd}"));
		dateGrid.Children.Add(dateLabel);

		var nextDayBorder = new Border
		{
			StrokeThickness = 0,
			Padding = new Thickness(32, 16),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(nextDayBorder, 2);
		var nextDayTap = new TapGestureRecognizer();
		nextDayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("AddDayToDateCommand"));
		nextDayBorder.GestureRecognizers.Add(nextDayTap);
		nextDayBorder.Content = new Image
		{
			HorizontalOptions = LayoutOptions.Start,
			WidthRequest = 15,
			HeightRequest = 15,
			Source = ImageSource.FromFile("chevron_right")
		};
		dateGrid.Children.Add(nextDayBorder);
		rootGrid.Children.Add(dateGrid);

		var searchGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(38)),
				new ColumnDefinition(new GridLength(38))
			},
			ColumnSpacing = 16,
			Margin = new Thickness(0, -16, 0, 16),
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto)
			}
		};
		Grid.SetRow(searchGrid, 2);

		var searchEdit = new TextEdit
		{
			HeightRequest = 38,
			BoxPadding = new Thickness(12, 8, 12, 0),
			PlaceholderText = "Поиск",
			ReturnType = ReturnType.Search,
			ClearIconVisibility = IconVisibility.Never
		};
		Grid.SetColumn(searchEdit, 0);
		searchEdit.SetAppThemeColor(VisualElement.BackgroundColorProperty,
			GetResource<Color>("LightSecondaryBackground"),
			GetResource<Color>("DarkSecondaryBackground"));
		searchEdit.SetBinding(TextEditBase.TextProperty, new Binding("Filters.SearchText"));
		searchEdit.SetBinding(EditBase.ClearIconCommandProperty, new Binding("ClearAndRefreshCommand"));
		searchEdit.SetBinding(EditBase.ReturnCommandProperty, new Binding("RefreshProductionCommand"));
		searchGrid.Children.Add(searchEdit);

		var resetFiltersButton = new DXButton
		{
			Style = GetResource<Style>("IconImageButton"),
			Icon = ImageSource.FromFile("reset_filters")
		};
		Grid.SetColumn(resetFiltersButton, 1);
		resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
		searchGrid.Children.Add(resetFiltersButton);

		var showFiltersButton = new DXButton
		{
			Style = GetResource<Style>("IconImageButton"),
			Icon = ImageSource.FromFile("filters")
		};
		Grid.SetColumn(showFiltersButton, 2);
		showFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		showFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
		searchGrid.Children.Add(showFiltersButton);
		rootGrid.Children.Add(searchGrid);

		var refreshView = new RefreshView();
		Grid.SetRow(refreshView, 3);
		refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshProductionCommand"));
		refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

		var collectionView = new ZenbeDor
		{
			Style = GetResource<Style>("BaseCollectionView")
		};
		ZenbeDor = collectionView;
		collectionView.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

		var groupDescription = new GroupDescription
		{
			GroupInterval = DataGroupInterval.Value
		};
		groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
		groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
		groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
		collectionView.GroupDescription = groupDescription;

		collectionView.SortDescriptions.Add(new SortDescription
		{
			FieldName = "DtStart",
			SortOrder = DataSortOrder.Ascending
		});

		var filteringFormBehavior = new EventToCommandBehavior
		{
			EventName = "FilteringUIFormShowing"
		};
		filteringFormBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: collectionView));
		filteringFormBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("LoadDataForFiltersCommand"));
		collectionView.Behaviors.Add(filteringFormBehavior);

		collectionView.SetValue(ZenbeDor.FilteringUITemplateProperty, new DataTemplate(LoadFilteringUITemplate));
		collectionView.SetValue(ZenbeDor.ItemTemplateProperty, new DataTemplate(LoadItemTemplate));

		refreshView.Content = collectionView;
		rootGrid.Children.Add(refreshView);

		var footerGrid = new Grid
		{
			Margin = new Thickness(16),
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		Grid.SetRow(footerGrid, 4);

		var totalLabel = new Label
		{
			Style = GetResource<Style>("PrimaryLabelBold"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(totalLabel, 0);
		totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: " Всего: {0}"));
		footerGrid.Children.Add(totalLabel);

		var groupButtons = new HorizontalStackLayout
		{
			Spacing = 16
		};
		Grid.SetColumn(groupButtons, 1);

		var expandAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_expand_all")
		};
		expandAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		expandAllButton.Style = GetResource<Style>("IconImageButton");
		expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
		groupButtons.Children.Add(expandAllButton);

		var collapseAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_collapse_all")
		};
		collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
		collapseAllButton.Style = GetResource<Style>("IconImageButton");
		collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
		groupButtons.Children.Add(collapseAllButton);

		footerGrid.Children.Add(groupButtons);
		rootGrid.Children.Add(footerGrid);

		Content = rootGrid;
	}

	/// <summary>
	/// Returns default when no application exists or the key is missing; a stored value of another
	/// type makes the cast throw.
	/// </summary>
	private static T GetResource<T>(string key)
	{
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
			return (T)value;

		return default;
	}
}
