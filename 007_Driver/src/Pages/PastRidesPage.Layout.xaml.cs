using Driver.ViewModels;
using Driver.Templates;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;

namespace Driver.Pages;

public partial class PastRidesPage : ContentPage
{
	private ZenbeDor ZenbeDor;

#if PIECE_REPEAT // PastRidesPage.xaml.cs holds the constructor that is built (it also hands the list to the view model).
	public PastRidesPage(PastRidesPageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
#endif

	private void InitializeComponent()
	{
		Resources = new ResourceDictionary
		{
			{ "ConstRetailIconConverter", new BoolToObjectConverter { TrueObject = "schedule_const", FalseObject = "schedule_retail" } }
		};
		SetBinding(Page.TitleProperty, new Binding("Title"));

		var rootGrid = new Grid
		{
			RowDefinitions = new RowDefinitionCollection(
				new RowDefinition(new GridLength(17)),
				new RowDefinition(new GridLength(57)),
				new RowDefinition(new GridLength(56)),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Auto))
		};

		var header = new Header { ControlTemplate = (ControlTemplate)FindResource("Header") };
		Grid.SetRow(header, 0);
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

		var toolbarGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(38)),
				new ColumnDefinition(new GridLength(38))),
			ColumnSpacing = 16,
			Margin = new Thickness(0, 0, 0, 16),
			RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto))
		};
		Grid.SetRow(toolbarGrid, 1);

		var resetFiltersButton = new DXButton
		{
			Style = (Style)FindResource("IconImageButton"),
			Icon = ImageSource.FromFile("reset_filters")
		};
		Grid.SetColumn(resetFiltersButton, 1);
		resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
		toolbarGrid.Children.Add(resetFiltersButton);

		var showFiltersButton = new DXButton
		{
			Style = (Style)FindResource("IconImageButton"),
			Icon = ImageSource.FromFile("filters")
		};
		Grid.SetColumn(showFiltersButton, 2);
		showFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		showFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
		toolbarGrid.Children.Add(showFiltersButton);
		rootGrid.Children.Add(toolbarGrid);

		var datesGrid = new Grid
		{
			Margin = new Thickness(0, 0, 0, 16),
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star))
		};
		Grid.SetRow(datesGrid, 2);

		var dateFromEdit = new DateEdit
		{
			Style = (Style)FindResource("FilterDateEdit")
		};
		Grid.SetColumn(dateFromEdit, 0);
		dateFromEdit.SetBinding(DateEdit.DateProperty, new Binding("Filters.DateFrom"));
		dateFromEdit.SetValue(DateEdit.DisplayFormatProperty, "d MMMM, ddd");
		dateFromEdit.SetBinding(DateEdit.DateChangedCommandProperty, new Binding("DateSelectedCommand"));
		dateFromEdit.SetValue(DateEdit.DateChangedCommandParameterProperty, true);
		datesGrid.Children.Add(dateFromEdit);

		var dashLabel = new Label
		{
			Style = (Style)FindResource("PrimaryLabel"),
			Text = "-",
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.Center,
			Margin = new Thickness(8, 0, 8, 0)
		};
		Grid.SetColumn(dashLabel, 1);
		datesGrid.Children.Add(dashLabel);

		var dateToEdit = new DateEdit
		{
			Style = (Style)FindResource("FilterDateEdit")
		};
		Grid.SetColumn(dateToEdit, 2);
		dateToEdit.SetBinding(DateEdit.DateProperty, new Binding("Filters.DateTo"));
		dateToEdit.SetValue(DateEdit.DisplayFormatProperty, "d MMMM, ddd");
		dateToEdit.SetBinding(DateEdit.DateChangedCommandProperty, new Binding("DateSelectedCommand"));
		dateToEdit.SetValue(DateEdit.DateChangedCommandParameterProperty, false);
		datesGrid.Children.Add(dateToEdit);
		rootGrid.Children.Add(datesGrid);

		var refreshView = new RefreshView();
		Grid.SetRow(refreshView, 3);
		refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshRidesCommand"));
		refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

		ZenbeDor = new ZenbeDor
		{
			StyleId = "ZenbeDor",
			Style = (Style)FindResource("BaseCollectionView")
		};
		ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

		var groupDescription = new GroupDescription { GroupInterval = DataGroupInterval.Value };
		groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
		groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
		groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
		ZenbeDor.GroupDescription = groupDescription;

		var loadFiltersBehavior = new EventToCommandBehavior { EventName = "FilteringUIFormShowing" };
		loadFiltersBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));
		loadFiltersBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("LoadDataForFiltersCommand"));
		ZenbeDor.Behaviors.Add(loadFiltersBehavior);

		ZenbeDor.FilteringUITemplate = new DataTemplate(CreateFilteringUIForm);
		ZenbeDor.ItemTemplate = new DataTemplate(CreateRideItemView);

		refreshView.Content = ZenbeDor;
		rootGrid.Children.Add(refreshView);

		var footerGrid = new Grid
		{
			Margin = new Thickness(16),
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto))
		};
		Grid.SetRow(footerGrid, 4);

		var bonusesLabel = new Label
		{
			Style = (Style)FindResource("PrimaryLabelBold"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(bonusesLabel, 0);
		bonusesLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowBonuses"));
		bonusesLabel.SetBinding(Label.TextProperty, new Binding("TotalDriverBonuses", stringFormat: " Сумма за поездки: {0}"));
		footerGrid.Children.Add(bonusesLabel);

		var groupButtonsLayout = new HorizontalStackLayout { Spacing = 16 };
		Grid.SetColumn(groupButtonsLayout, 1);

		var expandAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_expand_all"),
			Style = (Style)FindResource("IconImageButton")
		};
		expandAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
		groupButtonsLayout.Children.Add(expandAllButton);

		var collapseAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_collapse_all"),
			Style = (Style)FindResource("IconImageButton")
		};
		collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
		groupButtonsLayout.Children.Add(collapseAllButton);

		footerGrid.Children.Add(groupButtonsLayout);
		rootGrid.Children.Add(footerGrid);

		var emptyLabel = new Label
		{
			Style = (Style)FindResource("SecondaryLabel"),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
			Text = "Поездки отсутствуют"
		};
		Grid.SetRowSpan(emptyLabel, 5);
		emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsGridEmpty"));
		rootGrid.Children.Add(emptyLabel);

		Content = rootGrid;
	}

	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current!.Resources[key];
	}
}
