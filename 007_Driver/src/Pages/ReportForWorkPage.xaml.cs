using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using Driver.Templates;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Driver.Pages;

public partial class ReportForWorkPage : ContentPage
{
    /// <summary>
    /// Every path of this method assigns ZenbeDor, matching the MemberNotNull promise to
    /// the compiler.
    /// </summary>
    [MemberNotNull(nameof(ReportForWorkPage.ZenbeDor))]
    private void InitializeComponent()
    {
        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);

        this.SetBinding(Page.TitleProperty, "Title");

        var rootGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(new GridLength(17)),
                new RowDefinition(new GridLength(57)),
                new RowDefinition(new GridLength(17)),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };

        var header = new Header();
        Grid.SetRow(header, 0);
        header.SetValue(TemplatedView.ControlTemplateProperty, FindStaticResource("Header"));
        rootGrid.Add(header);

        var busyIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRowSpan(busyIndicator, 5);
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
        rootGrid.Add(busyIndicator);

        var topGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(38)),
                new ColumnDefinition(new GridLength(38))
            },
            ColumnSpacing = 16,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto)
            }
        };
        Grid.SetRow(topGrid, 1);

        var summaryGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto)
            },
            RowSpacing = 8,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        var pageLabel = new Label { Style = (Style)FindStaticResource("PrimaryLabel") };
        Grid.SetRow(pageLabel, 0);
        pageLabel.SetBinding(Label.TextProperty, "PageLabel");
        summaryGrid.Add(pageLabel);

        var resultsStack = new HorizontalStackLayout { Spacing = 8 };
        Grid.SetRow(resultsStack, 1);

        resultsStack.Add(new ImageButton
        {
            WidthRequest = 20,
            HeightRequest = 20,
            Source = ImageSource.FromFile("money")
        });

        var resultSumLabel = new Label { Style = (Style)FindStaticResource("PrimaryLabelBold") };
        resultSumLabel.SetBinding(Label.TextProperty, "ResultSum");
        resultsStack.Add(resultSumLabel);

        resultsStack.Add(new ImageButton
        {
            WidthRequest = 20,
            HeightRequest = 20,
            Source = ImageSource.FromFile("time")
        });

        var resultHoursLabel = new Label { Style = (Style)FindStaticResource("PrimaryLabelBold") };
        resultHoursLabel.SetBinding(Label.TextProperty, "ResultHours");
        resultsStack.Add(resultHoursLabel);

        summaryGrid.Add(resultsStack);
        topGrid.Add(summaryGrid);

        var resetFiltersButton = new DXButton
        {
            Style = (Style)FindStaticResource("IconImageButton"),
            Icon = ImageSource.FromFile("reset_filters")
        };
        Grid.SetColumn(resetFiltersButton, 1);
        resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, "IsBusy", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter"));
        resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, "ResetFiltersCommand");
        topGrid.Add(resetFiltersButton);

        var showFiltersButton = new DXButton
        {
            Style = (Style)FindStaticResource("IconImageButton"),
            Icon = ImageSource.FromFile("filters")
        };
        Grid.SetColumn(showFiltersButton, 2);
        showFiltersButton.SetBinding(VisualElement.IsEnabledProperty, "IsBusy", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter"));
        showFiltersButton.SetBinding(DXButtonBase.CommandProperty, "ShowFiltersCommand");
        topGrid.Add(showFiltersButton);

        rootGrid.Add(topGrid);

        var separator = new BoxView
        {
            Style = (Style)FindStaticResource("DefaultBox"),
            HeightRequest = 1,
            Margin = new Thickness(0, 8, 0, 8),
            HorizontalOptions = LayoutOptions.Fill
        };
        Grid.SetRow(separator, 2);
        rootGrid.Add(separator);

        var refreshView = new RefreshView();
        Grid.SetRow(refreshView, 3);
        refreshView.SetBinding(RefreshView.CommandProperty, "RefreshReportCommand");
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

        var collectionView = new ZenbeDor
        {
            StyleId = "ZenbeDor",
            Style = (Style)FindStaticResource("BaseCollectionView")
        };
        nameScope.RegisterName("ZenbeDor", collectionView);
        ZenbeDor = collectionView;
        collectionView.SetBinding(ZenbeDor.ItemsSourceProperty, "GridData");

        var groupDescription = new GroupDescription { GroupInterval = DataGroupInterval.Value };
        groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, "Filters.DisplayFormat");
        groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, "Filters.SelectionGroupType");
        groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, "Filters.Order");
        collectionView.GroupDescription = groupDescription;

        var filteringBehavior = new EventToCommandBehavior { EventName = "FilteringUIFormShowing" };
        filteringBehavior.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: collectionView));
        filteringBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "LoadDataForFiltersCommand");
        collectionView.Behaviors.Add(filteringBehavior);

        collectionView.FilteringUITemplate = new DataTemplate(() => CreateFiltersPage(collectionView));
#if PLACEHOLDER_ITEM // an empty row (DataView, DataItemContainer exist nowhere); the report card is the item template of ReportForWorkPage.xaml.
        collectionView.ItemTemplate = new DataTemplate(() =>
        {
            var rowGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                }
            };
            var rowLabel = new Label
            {
                Style = (Style)FindStaticResource("PrimaryLabel"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(rowLabel, 0);
            rowGrid.Add(rowLabel);

            var dataView = new DataView();
            dataView.SetValue(DataView.Row1ContentProperty, rowGrid);

            var container = new DataItemContainer();
            container.SetValue(DataItemContainer.ContentProperty, dataView);
            return container;
        });
#else
        collectionView.ItemTemplate = new DataTemplate(LoadItemTemplate);
#endif

        refreshView.Content = collectionView;
        rootGrid.Add(refreshView);

        var footerStack = new VerticalStackLayout { Margin = new Thickness(0, 16, 0, 0) };
        Grid.SetRow(footerStack, 4);

        var footerGrid = new Grid
        {
            Margin = new Thickness(16, 0, 16, 16),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };

        var totalLabel = new Label
        {
            Style = (Style)FindStaticResource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(totalLabel, 0);
        totalLabel.SetBinding(Label.TextProperty, "Total", stringFormat: " Всего: {0}");
        footerGrid.Add(totalLabel);

        var groupButtonsStack = new HorizontalStackLayout { Spacing = 16 };
        Grid.SetColumn(groupButtonsStack, 1);

        var expandAllButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_expand_all"),
            Style = (Style)FindStaticResource("IconImageButton")
        };
        expandAllButton.SetBinding(VisualElement.IsEnabledProperty, "IsGridEmpty", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter"));
        expandAllButton.SetBinding(DXButtonBase.CommandProperty, "ExpandAllGroupsCommand");
        groupButtonsStack.Add(expandAllButton);

        var collapseAllButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_collapse_all"),
            Style = (Style)FindStaticResource("IconImageButton")
        };
        collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, "IsGridEmpty", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter"));
        collapseAllButton.SetBinding(DXButtonBase.CommandProperty, "CollapseAllGroupsCommand");
        groupButtonsStack.Add(collapseAllButton);

        footerGrid.Add(groupButtonsStack);
        footerStack.Add(footerGrid);

        var addReportButton = new DXButton
        {
            Style = (Style)FindStaticResource("PrimaryButton"),
            Content = "Добавить отчёт"
        };
        addReportButton.SetBinding(DXButtonBase.CommandProperty, "AddReportCommand");
        footerStack.Add(addReportButton);

        rootGrid.Add(footerStack);

        Content = rootGrid;
    }

    private object FindStaticResource(string key)
    {
        // Page resources take precedence over application resources with the same key.
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // Callers cast the result directly, so a missing key gives null styles or converters.
        return null;
    }
}
