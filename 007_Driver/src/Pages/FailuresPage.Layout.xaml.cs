using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace Driver.Pages;
public partial class FailuresPage
{
    /// <summary>
    /// Builds the page in code; ZenbeDor is registered in the name scope so lookups by name
    /// still resolve.
    /// </summary>
    private void InitializeComponent()
    {
        object Resource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current!.Resources[key];

        var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);

        ZenbeDor = new ZenbeDor();
        nameScope.RegisterName("ZenbeDor", ZenbeDor);
        if (ZenbeDor.StyleId == null)
        {
            ZenbeDor.StyleId = "ZenbeDor";
        }

        SetBinding(Page.TitleProperty, new Binding("Title"));

        var rootGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(new GridLength(17)),
                new RowDefinition(new GridLength(41)),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };

        var header = new Driver.Templates.Header
        {
            ControlTemplate = (ControlTemplate)Resource("Header")
        };
        Grid.SetRow(header, 0);
        rootGrid.Children.Add(header);

        var activityIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRowSpan(activityIndicator, 4);
        activityIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
        activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
        rootGrid.Children.Add(activityIndicator);

        var searchGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(38)),
                new ColumnDefinition(new GridLength(38))
            },
            ColumnSpacing = 16
        };
        Grid.SetRow(searchGrid, 1);

        var searchEdit = new TextEdit
        {
            HeightRequest = 38,
            BoxPadding = new Thickness(12, 8, 12, 0)
        };
        Grid.SetColumn(searchEdit, 0);
        searchEdit.SetAppThemeColor(VisualElement.BackgroundColorProperty,
            (Color)Resource("LightSecondaryBackground"),
            (Color)Resource("DarkSecondaryBackground"));
        searchEdit.PlaceholderText = "Поиск";
        searchEdit.ReturnType = ReturnType.Search;
        searchEdit.ClearIconVisibility = IconVisibility.Always;
        searchEdit.SetBinding(TextEditBase.TextProperty, new Binding("Filters.SearchText"));
        searchEdit.SetBinding(EditBase.ClearIconCommandProperty, new Binding("ClearAndRefreshCommand"));
        searchEdit.SetBinding(EditBase.ReturnCommandProperty, new Binding("RefreshFailuresCommand"));
        searchGrid.Children.Add(searchEdit);

        var resetFiltersButton = new DXButton
        {
            Style = (Style)Resource("IconImageButton"),
            Icon = ImageSource.FromFile("reset_filters")
        };
        Grid.SetColumn(resetFiltersButton, 1);
        resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("IsBusy", converter: (IValueConverter)Resource("InvertedBoolConverter")));
        resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
        searchGrid.Children.Add(resetFiltersButton);

        var showFiltersButton = new DXButton
        {
            Style = (Style)Resource("IconImageButton"),
            Icon = ImageSource.FromFile("filters")
        };
        Grid.SetColumn(showFiltersButton, 2);
        showFiltersButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("IsBusy", converter: (IValueConverter)Resource("InvertedBoolConverter")));
        showFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
        searchGrid.Children.Add(showFiltersButton);

        rootGrid.Children.Add(searchGrid);

        var refreshView = new RefreshView
        {
            Margin = new Thickness(0, 16, 0, 0)
        };
        Grid.SetRow(refreshView, 2);
        refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshFailuresCommand"));
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

        ZenbeDor.Style = (Style)Resource("BaseCollectionView");
        ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

        var groupDescription = new GroupDescription
        {
            GroupInterval = DataGroupInterval.Value
        };
        groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
        groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
        groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
        ZenbeDor.GroupDescription = groupDescription;

        var filteringUIFormShowingBehavior = new EventToCommandBehavior
        {
            EventName = "FilteringUIFormShowing"
        };
        filteringUIFormShowingBehavior.SetBinding(BindableObject.BindingContextProperty,
            new Binding("BindingContext", source: ZenbeDor));
        filteringUIFormShowingBehavior.SetBinding(EventToCommandBehavior.CommandProperty,
            new Binding("LoadDataForFiltersCommand"));
        ZenbeDor.Behaviors.Add(filteringUIFormShowingBehavior);

        var filteringUITemplateLoader = new FilteringUITemplateLoader { root = this };
        ZenbeDor.FilteringUITemplate = new DataTemplate(filteringUITemplateLoader.LoadDataTemplate);

        var itemTemplateLoader = new ItemTemplateLoader { root = this };
        ZenbeDor.ItemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);

        refreshView.Content = ZenbeDor;
        rootGrid.Children.Add(refreshView);

        var footer = new VerticalStackLayout
        {
            Margin = new Thickness(0, 16, 0, 0)
        };
        Grid.SetRow(footer, 3);

        var summaryGrid = new Grid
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
            Style = (Style)Resource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(totalLabel, 0);
        totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: " Всего: {0}"));
        summaryGrid.Children.Add(totalLabel);

        var groupButtons = new HorizontalStackLayout
        {
            Spacing = 16
        };
        Grid.SetColumn(groupButtons, 1);

        var expandAllButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_expand_all")
        };
        expandAllButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("IsGridEmpty", converter: (IValueConverter)Resource("InvertedBoolConverter")));
        expandAllButton.Style = (Style)Resource("IconImageButton");
        expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
        groupButtons.Children.Add(expandAllButton);

        var collapseAllButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_collapse_all")
        };
        collapseAllButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("IsGridEmpty", converter: (IValueConverter)Resource("InvertedBoolConverter")));
        collapseAllButton.Style = (Style)Resource("IconImageButton");
        collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
        groupButtons.Children.Add(collapseAllButton);

        summaryGrid.Children.Add(groupButtons);
        footer.Children.Add(summaryGrid);

        var actionButtons = new VerticalStackLayout
        {
            Spacing = 8
        };

        var addVehicleFailureButton = new DXButton
        {
            Style = (Style)Resource("PrimaryButton")
        };
        addVehicleFailureButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Filters.HasVehicleSelected"));
        addVehicleFailureButton.Content = "Добавить неисправность с ТС";
        addVehicleFailureButton.SetBinding(DXButtonBase.CommandProperty, new Binding("EditFailureCommand"));
        actionButtons.Children.Add(addVehicleFailureButton);

        var addFailureButton = new DXButton
        {
            Style = (Style)Resource("PrimaryButton"),
            Content = "Добавить неисправность"
        };
        addFailureButton.SetBinding(DXButtonBase.CommandProperty, new Binding("AddFailureCommand"));
        actionButtons.Children.Add(addFailureButton);

        footer.Children.Add(actionButtons);
        rootGrid.Children.Add(footer);

        Content = rootGrid;
    }
}
