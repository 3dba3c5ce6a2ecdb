using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class SalaryPage : Microsoft.Maui.Controls.ContentPage
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	[System.Diagnostics.CodeAnalysis.MemberNotNull(@"ZenbeDor")]
	void InitializeComponent() {
		ZenbeDor = new ZenbeDor();
		Microsoft.Maui.Controls.Internals.INameScope scope0 = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this);
		if (scope0 == null) scope0 = new Microsoft.Maui.Controls.Internals.NameScope();
		Microsoft.Maui.Controls.Internals.NameScope scope1 = scope0 as Microsoft.Maui.Controls.Internals.NameScope;
		Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, scope1);
		scope0.RegisterName(@"ZenbeDor", ZenbeDor);
		if (ZenbeDor.StyleId == null) ZenbeDor.StyleId = @"ZenbeDor";

		SetBinding(TitleProperty, new Binding("Title"));

		var rootGrid = new Grid
		{
			RowDefinitions = new RowDefinitionCollection(
				new RowDefinition(new GridLength(17)),
				new RowDefinition(new GridLength(212)),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Auto))
		};

		var header = new Driver.Templates.Header();
		Grid.SetRow(header, 0);
		header.SetValue(TemplatedView.ControlTemplateProperty, FindResource("Header"));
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

		var summaryLayout = new VerticalStackLayout { Spacing = 16 };
		Grid.SetRow(summaryLayout, 1);

		var periodGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(new GridLength(235)),
				new ColumnDefinition(GridLength.Star))
		};

		var periodLayout = new VerticalStackLayout { Spacing = 8 };
		Grid.SetColumn(periodLayout, 0);

		var periodLabels = new VerticalStackLayout { Spacing = 4 };

		var periodCaption = new Label
		{
			Style = (Style)FindResource("PrimaryLabel"),
			Text = "Период"
		};
		periodLabels.Children.Add(periodCaption);

		var periodValue = new Label
		{
			Style = (Style)FindResource("PrimaryLabelBold"),
			LineBreakMode = LineBreakMode.TailTruncation
		};
		periodValue.SetBinding(Label.TextProperty, new Binding("PageLabel"));
		periodLabels.Children.Add(periodValue);

		periodLayout.Children.Add(periodLabels);
		periodGrid.Children.Add(periodLayout);

		var filterButtons = new HorizontalStackLayout
		{
			Spacing = 16,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End
		};
		Grid.SetColumn(filterButtons, 1);

		var resetFiltersButton = new DXButton
		{
			Style = (Style)FindResource("IconImageButton"),
			Icon = ImageSource.FromFile("reset_filters")
		};
		resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
		filterButtons.Children.Add(resetFiltersButton);

		var showFiltersButton = new DXButton
		{
			Style = (Style)FindResource("IconImageButton"),
			Icon = ImageSource.FromFile("filters")
		};
		showFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		showFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
		filterButtons.Children.Add(showFiltersButton);

		periodGrid.Children.Add(filterButtons);
		summaryLayout.Children.Add(periodGrid);

		var summaryBorder = new Border
		{
			Style = (Style)FindResource("DefaultBorder"),
			Padding = new Thickness(16)
		};

		var totalsLayout = new VerticalStackLayout { Spacing = 8 };

		var accruedGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(new GridLength(150)),
				new ColumnDefinition(GridLength.Star))
		};

		var accruedCaption = new Label
		{
			Style = (Style)FindResource("SecondaryLabel"),
			Text = "Начислено"
		};
		Grid.SetColumn(accruedCaption, 0);
		accruedGrid.Children.Add(accruedCaption);

		var accruedValue = new Label { Style = (Style)FindResource("PrimaryLabelBold") };
		Grid.SetColumn(accruedValue, 1);
		accruedValue.SetBinding(Label.TextProperty, new Binding("ResultAccrual"));
		accruedGrid.Children.Add(accruedValue);

		totalsLayout.Children.Add(accruedGrid);

		var accruedSeparator = new BoxView
		{
			Style = (Style)FindResource("DefaultBox"),
			HeightRequest = 1,
			Margin = new Thickness(0, 4),
			HorizontalOptions = LayoutOptions.Fill
		};
		totalsLayout.Children.Add(accruedSeparator);

		var paidGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(new GridLength(150)),
				new ColumnDefinition(GridLength.Auto))
		};

		var paidCaption = new Label
		{
			Style = (Style)FindResource("SecondaryLabel"),
			Text = "Выплачено"
		};
		Grid.SetColumn(paidCaption, 0);
		paidGrid.Children.Add(paidCaption);

		var paidValue = new Label { Style = (Style)FindResource("PrimaryLabelBold") };
		Grid.SetColumn(paidValue, 1);
		paidValue.SetBinding(Label.TextProperty, new Binding("ResultPaid"));
		paidGrid.Children.Add(paidValue);

		totalsLayout.Children.Add(paidGrid);

		var paidSeparator = new BoxView
		{
			Style = (Style)FindResource("DefaultBox"),
			HeightRequest = 1,
			Margin = new Thickness(0, 4),
			HorizontalOptions = LayoutOptions.Fill
		};
		totalsLayout.Children.Add(paidSeparator);

		var balanceGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(new GridLength(150)),
				new ColumnDefinition(GridLength.Auto)),
			MinimumHeightRequest = 19
		};

		var balanceCaption = new Label { Style = (Style)FindResource("SecondaryLabel") };
		Grid.SetColumn(balanceCaption, 0);
		balanceCaption.SetBinding(Label.TextProperty, new Binding("SaldoText"));
		balanceGrid.Children.Add(balanceCaption);

		var balanceValue = new Label { Style = (Style)FindResource("PrimaryLabelBold") };
		Grid.SetColumn(balanceValue, 1);
		balanceValue.SetBinding(Label.TextProperty, new Binding("ResultSum"));
		balanceValue.SetBinding(Label.TextColorProperty, new Binding("SaldoColor"));
		balanceGrid.Children.Add(balanceValue);

		totalsLayout.Children.Add(balanceGrid);

		summaryBorder.Content = totalsLayout;
		summaryLayout.Children.Add(summaryBorder);
		rootGrid.Children.Add(summaryLayout);

		var refreshView = new RefreshView();
		Grid.SetRow(refreshView, 2);
		refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshReportCommand"));
		refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

		ZenbeDor.Style = (Style)FindResource("BaseCollectionView");
		ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

		var groupDescription = new GroupDescription { GroupInterval = DataGroupInterval.Value };
		groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
		groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
		groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
		ZenbeDor.GroupDescription = groupDescription;

		var sortDescription = new SortDescription
		{
			FieldName = "DatePayment",
			SortOrder = DataSortOrder.Descending
		};
		ZenbeDor.SortDescriptions.Add(sortDescription);

		var filtersBehavior = new EventToCommandBehavior { EventName = "FilteringUIFormShowing" };
		filtersBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));
		filtersBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("LoadDataForFiltersCommand"));
		ZenbeDor.Behaviors.Add(filtersBehavior);

		ZenbeDor.FilteringUITemplate = new DataTemplate(CreateFilteringTemplate);
		ZenbeDor.ItemTemplate = new DataTemplate(CreateItemTemplate);

		refreshView.Content = ZenbeDor;
		rootGrid.Children.Add(refreshView);

		var footer = new Grid
		{
			Margin = new Thickness(16),
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto))
		};
		Grid.SetRow(footer, 3);

		var groupButtons = new HorizontalStackLayout { Spacing = 16 };
		Grid.SetColumn(groupButtons, 1);

		var expandAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_expand_all"),
			Style = (Style)FindResource("IconImageButton")
		};
		expandAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
		groupButtons.Children.Add(expandAllButton);

		var collapseAllButton = new DXButton
		{
			Icon = ImageSource.FromFile("icon_collapse_all"),
			Style = (Style)FindResource("IconImageButton")
		};
		collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsGridEmpty", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
		collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
		groupButtons.Children.Add(collapseAllButton);

		footer.Children.Add(groupButtons);
		rootGrid.Children.Add(footer);

		Content = rootGrid;
	}

	object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current.Resources[key];
	}
}
