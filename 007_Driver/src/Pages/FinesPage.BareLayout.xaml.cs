/*
 * Builds the fines page's whole visual tree in code and binds each control to the
 * FinesPageViewModel passed to the constructor. The constructor makes that view model the
 * BindingContext, and the controls built here inherit it once they are placed in the page's
 * Content. The page has a header row with the page label, result sum, and reset and filter
 * buttons, then a busy indicator, a display-format label, the grouped ZenbeDor list, and a footer
 * with the total and expand/collapse buttons. The view model is reached only through bindings; no
 * control calls it directly.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using DevExpress.Maui.CollectionView;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class FinesPage : ContentPage
{
    public FinesPage(FinesPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        BuildLayout();
    }

    private void BuildLayout()
    {
        // One converter instance is shared by all four IsEnabled bindings. For example, IsBusy
        // true becomes IsEnabled false.
        var invertedBool = new InvertedBoolConverter();

        this.SetBinding(TitleProperty, nameof(FinesPageViewModel.Title));

        var busyIndicator = new ActivityIndicator();
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(FinesPageViewModel.IsBusy));
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(FinesPageViewModel.IsBusy));

        var pageLabel = new Label();
        pageLabel.SetBinding(Label.TextProperty, nameof(FinesPageViewModel.PageLabel));

        var resultSumLabel = new Label();
        resultSumLabel.SetBinding(Label.TextProperty, nameof(FinesPageViewModel.ResultSum));

        var resetFiltersButton = new Button { Text = "Reset" };
        // While IsBusy is true both header buttons are disabled, so neither command can be invoked
        // from them during a load.
        resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(FinesPageViewModel.IsBusy), converter: invertedBool));
        resetFiltersButton.SetBinding(Button.CommandProperty, nameof(FinesPageViewModel.ResetFiltersCommand));

        var showFiltersButton = new Button { Text = "Filters" };
        showFiltersButton.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(FinesPageViewModel.IsBusy), converter: invertedBool));
        showFiltersButton.SetBinding(Button.CommandProperty, nameof(FinesPageViewModel.ShowFiltersCommand));

        var header = new HorizontalStackLayout
        {
            Spacing = 8,
            Children = { pageLabel, resultSumLabel, resetFiltersButton, showFiltersButton }
        };

        var displayFormatLabel = new Label();
        // This dotted path goes through the view model's Filters object, so the text follows
        // Filters.DisplayFormat only when Filters raises change notifications.
        displayFormatLabel.SetBinding(Label.TextProperty, "Filters.DisplayFormat");

        var grouping = new GroupDescription();
        // TwoWay lets a grouping field set on the control flow back into
        // Filters.SelectionGroupType. The sort order binding below is one-way only.
        grouping.SetBinding(GroupDescription.FieldNameProperty, "Filters.SelectionGroupType", BindingMode.TwoWay);
        grouping.SetBinding(GroupDescription.SortOrderProperty, "Filters.Order");

        var collectionView = new ZenbeDor
        {
            IsPullToRefreshEnabled = true,
            GroupDescription = grouping
        };
        collectionView.SetBinding(ZenbeDor.PullToRefreshCommandProperty, nameof(FinesPageViewModel.RefreshFinesCommand));
        // TwoWay keeps the control's refreshing state and the view model's IsRefreshing in step in
        // both directions.
        collectionView.SetBinding(ZenbeDor.IsRefreshingProperty, nameof(FinesPageViewModel.IsRefreshing), BindingMode.TwoWay);
        collectionView.SetBinding(ZenbeDor.ItemsSourceProperty, nameof(FinesPageViewModel.GridData));

        var loadFiltersBehavior = new EventToCommandBehavior { EventName = nameof(VisualElement.Loaded) };
        // Behaviors do not inherit a BindingContext, so this binds the behavior's context to the
        // collection view's. Without it, the command path below would not resolve against the view
        // model.
        loadFiltersBehavior.SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: collectionView));
        loadFiltersBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(FinesPageViewModel.LoadDataForFiltersCommand));
        collectionView.Behaviors.Add(loadFiltersBehavior);

        var totalLabel = new Label();
        totalLabel.SetBinding(Label.TextProperty, nameof(FinesPageViewModel.Total));

        var expandAllButton = new Button { Text = "Expand all" };
        // Expand all and Collapse all are disabled whenever IsGridEmpty is true.
        expandAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(FinesPageViewModel.IsGridEmpty), converter: invertedBool));
        expandAllButton.SetBinding(Button.CommandProperty, nameof(FinesPageViewModel.ExpandAllGroupsCommand));

        var collapseAllButton = new Button { Text = "Collapse all" };
        collapseAllButton.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(FinesPageViewModel.IsGridEmpty), converter: invertedBool));
        collapseAllButton.SetBinding(Button.CommandProperty, nameof(FinesPageViewModel.CollapseAllGroupsCommand));

        var footer = new HorizontalStackLayout
        {
            Spacing = 8,
            Children = { totalLabel, expandAllButton, collapseAllButton }
        };

        // Rows 0–2 and 4 size to their content, and the Star row 3 gives the list all remaining
        // height.
        var grid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };
        // Add takes the column and then the row, so every child sits in column 0 at the row given.
        grid.Add(header, 0, 0);
        grid.Add(busyIndicator, 0, 1);
        grid.Add(displayFormatLabel, 0, 2);
        grid.Add(collectionView, 0, 3);
        grid.Add(footer, 0, 4);

        Content = grid;
    }
}
