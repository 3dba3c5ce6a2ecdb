/*
 * Builds the ticket list page in code as a four-row grid of header, search and filter bar,
 * pull-to-refresh grouped list and footer, all bound to TicketsPageViewModel, with a busy
 * indicator spanning every row.
 */
using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.Templates;
using Driver.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Driver.Pages;

public partial class TicketsPage : ContentPage
{
    /// <summary>
    /// Builds the page in code. ZenbeDor must be assigned before return (MemberNotNull);
    /// footer row index must stay within the four row definitions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.MemberNotNull("ZenbeDor")]
    private void InitializeComponent()
    {
        var nameScope = (NameScope)(NameScope.GetNameScope(this) ?? new NameScope());
        NameScope.SetNameScope(this, nameScope);

        var pageGrid = new Grid();
        var collectionView = new ZenbeDor();
        ((INameScope)nameScope).RegisterName("ZenbeDor", collectionView);
        if (collectionView.StyleId == null)
            collectionView.StyleId = "ZenbeDor";
        ZenbeDor = collectionView;

        this.SetBinding(Page.TitleProperty, static (TicketsPageViewModel vm) => vm.Title);

        pageGrid.RowDefinitions = new RowDefinitionCollection(
            new RowDefinition(new GridLength(17)),
            new RowDefinition(new GridLength(41)),
            new RowDefinition(GridLength.Star),
            new RowDefinition(GridLength.Auto));

        var header = new Header();
        Grid.SetRow(header, 0);
        header.ControlTemplate = (ControlTemplate)GetStaticResource("Header");
        pageGrid.Children.Add(header);

        var busyIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRowSpan(busyIndicator, 4);
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, static (TicketsPageViewModel vm) => vm.IsBusy);
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, static (TicketsPageViewModel vm) => vm.IsBusy);
        pageGrid.Children.Add(busyIndicator);

        var filterGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(38)),
                new ColumnDefinition(new GridLength(38))),
            ColumnSpacing = 16,
            RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto))
        };
        Grid.SetRow(filterGrid, 1);

        var searchEdit = new TextEdit
        {
            HeightRequest = 38,
            BoxPadding = new Thickness(12, 8, 12, 0)
        };
        Grid.SetColumn(searchEdit, 0);
        searchEdit.SetAppTheme<object>(
            VisualElement.BackgroundColorProperty,
            GetStaticResource("LightSecondaryBackground"),
            GetStaticResource("DarkSecondaryBackground"));
        searchEdit.PlaceholderText = "Поиск";
        searchEdit.ReturnType = ReturnType.Search;
        searchEdit.ClearIconVisibility = IconVisibility.Never;
        searchEdit.SetBinding(TextEditBase.TextProperty, static (TicketsPageViewModel vm) => vm.Filters.SearchText);
        searchEdit.SetBinding(EditBase.ClearIconCommandProperty, static (TicketsPageViewModel vm) => vm.ClearAndRefreshCommand);
        searchEdit.SetBinding(EditBase.ReturnCommandProperty, static (TicketsPageViewModel vm) => vm.RefreshTicketsCommand);
        filterGrid.Children.Add(searchEdit);

        var resetFiltersButton = new DXButton();
        Grid.SetColumn(resetFiltersButton, 1);
        resetFiltersButton.Style = (Style)GetStaticResource("IconImageButton");
        resetFiltersButton.Icon = ImageSource.FromFile("reset_filters");
        resetFiltersButton.SetBinding(
            VisualElement.IsEnabledProperty,
            static (TicketsPageViewModel vm) => vm.IsBusy,
            converter: (IValueConverter)GetStaticResource("InvertedBoolConverter"));
        resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, static (TicketsPageViewModel vm) => vm.ResetFiltersCommand);
        filterGrid.Children.Add(resetFiltersButton);

        var showFiltersButton = new DXButton();
        Grid.SetColumn(showFiltersButton, 2);
        showFiltersButton.Style = (Style)GetStaticResource("IconImageButton");
        showFiltersButton.Icon = ImageSource.FromFile("filters");
        showFiltersButton.SetBinding(
            VisualElement.IsEnabledProperty,
            static (TicketsPageViewModel vm) => vm.IsBusy,
            converter: (IValueConverter)GetStaticResource("InvertedBoolConverter"));
        showFiltersButton.SetBinding(DXButtonBase.CommandProperty, static (TicketsPageViewModel vm) => vm.ShowFiltersCommand);
        filterGrid.Children.Add(showFiltersButton);
        pageGrid.Children.Add(filterGrid);

        var refreshView = new RefreshView
        {
            Margin = new Thickness(0, 16, 0, 0)
        };
        Grid.SetRow(refreshView, 2);
        refreshView.SetBinding(RefreshView.CommandProperty, static (TicketsPageViewModel vm) => vm.RefreshTicketsCommand);
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, static (TicketsPageViewModel vm) => vm.IsRefreshing);

        collectionView.Style = (Style)GetStaticResource("BaseCollectionView");
        collectionView.SetBinding(ZenbeDor.ItemsSourceProperty, static (TicketsPageViewModel vm) => vm.GridData);

        var groupDescription = new GroupDescription
        {
            GroupInterval = DataGroupInterval.Value
        };
        groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, static (TicketsPageViewModel vm) => vm.Filters.DisplayFormat);
        groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, static (TicketsPageViewModel vm) => vm.Filters.SelectionGroupType);
        groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, static (TicketsPageViewModel vm) => vm.Filters.Order);
        collectionView.GroupDescription = groupDescription;

        var loadFiltersBehavior = new EventToCommandBehavior
        {
            EventName = "FilteringUIFormShowing"
        };
        loadFiltersBehavior.SetBinding(
            BindableObject.BindingContextProperty,
            static (ZenbeDor view) => view.BindingContext,
            source: collectionView);
        loadFiltersBehavior.SetBinding(EventToCommandBehavior.CommandProperty, static (TicketsPageViewModel vm) => vm.LoadDataForFiltersCommand);
        collectionView.Behaviors.Add(loadFiltersBehavior);

        var filteringUITemplate = new DataTemplate();
        var filteringUITemplateLoader = new FilterFormLoader
        {
            _scope0 = nameScope, _scope1 = nameScope, _scope2 = nameScope, _scope3 = nameScope, _scope4 = nameScope, _scope5 = nameScope, _scope6 = nameScope, _scope7 = nameScope, _scope8 = nameScope, _scope9 = nameScope,
            _scope10 = nameScope, _scope11 = nameScope, _scope12 = nameScope, _scope13 = nameScope, _scope14 = nameScope, _scope15 = nameScope, _scope16 = nameScope, _scope17 = nameScope, _scope18 = nameScope, _scope19 = nameScope,
            _scope20 = nameScope, _scope21 = nameScope, _scope22 = nameScope, _scope23 = nameScope, _scope24 = nameScope, _scope25 = nameScope, _scope26 = nameScope, _scope27 = nameScope, _scope28 = nameScope, _scope29 = nameScope,
            _scope30 = nameScope, _scope31 = nameScope, _scope32 = nameScope, _scope33 = nameScope, _scope34 = nameScope, _scope35 = nameScope, _scope36 = nameScope, _scope37 = nameScope, _scope38 = nameScope, _scope39 = nameScope,
            _scope40 = nameScope, _scope41 = nameScope, _scope42 = nameScope, _scope43 = nameScope, _scope44 = nameScope, _scope45 = nameScope, _scope46 = nameScope, _scope47 = nameScope, _scope48 = nameScope, _scope49 = nameScope,
            _scope50 = nameScope, _scope51 = nameScope, _scope52 = nameScope, _scope53 = nameScope, _scope54 = nameScope, _scope55 = nameScope, _scope56 = nameScope, _scope57 = nameScope, _scope58 = nameScope, _scope59 = nameScope,
            _scope60 = nameScope, _scope61 = nameScope, _scope62 = nameScope, _scope63 = nameScope, _scope64 = nameScope, _scope65 = nameScope, _scope66 = nameScope, _scope67 = nameScope, _scope68 = nameScope, _scope69 = nameScope,
            _scope70 = nameScope, _scope71 = nameScope, _scope72 = nameScope, _scope73 = nameScope, _scope74 = nameScope, _scope75 = nameScope, _scope76 = nameScope, _scope77 = nameScope, _scope78 = nameScope, _scope79 = nameScope,
            _scope80 = nameScope, _scope81 = nameScope, _scope82 = nameScope, _scope83 = nameScope, _scope84 = nameScope, _scope85 = nameScope, _scope86 = nameScope, _scope87 = nameScope, _scope88 = nameScope, _scope89 = nameScope,
            _scope90 = nameScope, _scope91 = nameScope, _scope92 = nameScope, _scope93 = nameScope, _scope94 = nameScope, _scope95 = nameScope, _scope96 = nameScope, _scope97 = nameScope, _scope98 = nameScope, _scope99 = nameScope,
            _scope100 = nameScope, _scope101 = nameScope, _scope102 = nameScope, _scope103 = nameScope, _scope104 = nameScope, _scope105 = nameScope, _scope106 = nameScope, _scope107 = nameScope, _scope108 = nameScope, _scope109 = nameScope,
            _scope110 = nameScope, _scope111 = nameScope, _scope112 = nameScope, _scope113 = nameScope, _scope114 = nameScope, _scope115 = nameScope, _scope116 = nameScope, _scope117 = nameScope, _scope118 = nameScope, _scope119 = nameScope,
            _scope120 = nameScope, _scope121 = nameScope, _scope122 = nameScope, _scope123 = nameScope, _scope124 = nameScope, _scope125 = nameScope, _scope126 = nameScope, _scope127 = nameScope, _scope128 = nameScope, _scope129 = nameScope,
            _scope130 = nameScope, _scope131 = nameScope, _scope132 = nameScope, _scope133 = nameScope, _scope134 = nameScope, _scope135 = nameScope, _scope136 = nameScope, _scope137 = nameScope, _scope138 = nameScope, _scope139 = nameScope,
            parentValues = new object[] { filteringUITemplate, collectionView, refreshView, pageGrid, this },
            root = this
        };
        filteringUITemplate.LoadTemplate = filteringUITemplateLoader.LoadDataTemplate;
        collectionView.FilteringUITemplate = filteringUITemplate;

        var itemTemplate = new DataTemplate();
        var itemTemplateLoader = new TicketCardLoader
        {
            _scope0 = nameScope, _scope1 = nameScope, _scope2 = nameScope, _scope3 = nameScope, _scope4 = nameScope, _scope5 = nameScope, _scope6 = nameScope, _scope7 = nameScope, _scope8 = nameScope, _scope9 = nameScope,
            _scope10 = nameScope, _scope11 = nameScope, _scope12 = nameScope, _scope13 = nameScope, _scope14 = nameScope, _scope15 = nameScope, _scope16 = nameScope, _scope17 = nameScope, _scope18 = nameScope, _scope19 = nameScope,
            _scope20 = nameScope, _scope21 = nameScope, _scope22 = nameScope, _scope23 = nameScope, _scope24 = nameScope, _scope25 = nameScope, _scope26 = nameScope, _scope27 = nameScope, _scope28 = nameScope, _scope29 = nameScope,
            _scope30 = nameScope, _scope31 = nameScope, _scope32 = nameScope, _scope33 = nameScope, _scope34 = nameScope, _scope35 = nameScope, _scope36 = nameScope, _scope37 = nameScope, _scope38 = nameScope, _scope39 = nameScope,
            _scope40 = nameScope, _scope41 = nameScope, _scope42 = nameScope, _scope43 = nameScope, _scope44 = nameScope, _scope45 = nameScope, _scope46 = nameScope, _scope47 = nameScope, _scope48 = nameScope, _scope49 = nameScope,
            _scope50 = nameScope, _scope51 = nameScope, _scope52 = nameScope, _scope53 = nameScope, _scope54 = nameScope, _scope55 = nameScope, _scope56 = nameScope, _scope57 = nameScope, _scope58 = nameScope, _scope59 = nameScope,
            _scope60 = nameScope, _scope61 = nameScope, _scope62 = nameScope, _scope63 = nameScope, _scope64 = nameScope, _scope65 = nameScope, _scope66 = nameScope, _scope67 = nameScope, _scope68 = nameScope, _scope69 = nameScope,
            _scope70 = nameScope, _scope71 = nameScope, _scope72 = nameScope, _scope73 = nameScope, _scope74 = nameScope, _scope75 = nameScope, _scope76 = nameScope, _scope77 = nameScope, _scope78 = nameScope, _scope79 = nameScope,
            _scope80 = nameScope, _scope81 = nameScope, _scope82 = nameScope, _scope83 = nameScope, _scope84 = nameScope, _scope85 = nameScope, _scope86 = nameScope, _scope87 = nameScope, _scope88 = nameScope, _scope89 = nameScope,
            _scope90 = nameScope, _scope91 = nameScope, _scope92 = nameScope, _scope93 = nameScope, _scope94 = nameScope, _scope95 = nameScope, _scope96 = nameScope, _scope97 = nameScope, _scope98 = nameScope, _scope99 = nameScope,
            _scope100 = nameScope, _scope101 = nameScope, _scope102 = nameScope, _scope103 = nameScope, _scope104 = nameScope, _scope105 = nameScope, _scope106 = nameScope, _scope107 = nameScope, _scope108 = nameScope, _scope109 = nameScope,
            _scope110 = nameScope, _scope111 = nameScope, _scope112 = nameScope, _scope113 = nameScope, _scope114 = nameScope, _scope115 = nameScope, _scope116 = nameScope, _scope117 = nameScope, _scope118 = nameScope, _scope119 = nameScope,
            _scope120 = nameScope, _scope121 = nameScope, _scope122 = nameScope, _scope123 = nameScope, _scope124 = nameScope, _scope125 = nameScope, _scope126 = nameScope, _scope127 = nameScope, _scope128 = nameScope, _scope129 = nameScope,
            _scope130 = nameScope, _scope131 = nameScope, _scope132 = nameScope, _scope133 = nameScope, _scope134 = nameScope, _scope135 = nameScope, _scope136 = nameScope, _scope137 = nameScope, _scope138 = nameScope, _scope139 = nameScope,
            parentValues = new object[] { itemTemplate, collectionView, refreshView, pageGrid, this },
            root = this
        };
        itemTemplate.LoadTemplate = itemTemplateLoader.LoadDataTemplate;
        collectionView.ItemTemplate = itemTemplate;

        refreshView.Content = collectionView;
        pageGrid.Children.Add(refreshView);

        var footerLayout = new VerticalStackLayout
        {
            Margin = new Thickness(0, 16, 0, 0)
        };
        Grid.SetRow(footerLayout, 4);

        var summaryGrid = new Grid
        {
            Margin = new Thickness(16, 0, 16, 16),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };

        var totalLabel = new Label();
        Grid.SetColumn(totalLabel, 0);
        totalLabel.Style = (Style)GetStaticResource("PrimaryLabelBold");
        totalLabel.VerticalOptions = LayoutOptions.Center;
        totalLabel.SetBinding(Label.TextProperty, static (TicketsPageViewModel vm) => vm.Total, stringFormat: " Всего: {0}");
        summaryGrid.Children.Add(totalLabel);

        var groupButtonsLayout = new HorizontalStackLayout
        {
            Spacing = 16
        };
        Grid.SetColumn(groupButtonsLayout, 1);

        var expandAllGroupsButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_expand_all")
        };
        expandAllGroupsButton.SetBinding(
            VisualElement.IsEnabledProperty,
            static (TicketsPageViewModel vm) => vm.IsGridEmpty,
            converter: (IValueConverter)GetStaticResource("InvertedBoolConverter"));
        expandAllGroupsButton.Style = (Style)GetStaticResource("IconImageButton");
        expandAllGroupsButton.SetBinding(DXButtonBase.CommandProperty, static (TicketsPageViewModel vm) => vm.ExpandAllGroupsCommand);
        groupButtonsLayout.Children.Add(expandAllGroupsButton);

        var collapseAllGroupsButton = new DXButton
        {
            Icon = ImageSource.FromFile("icon_collapse_all")
        };
        collapseAllGroupsButton.SetBinding(
            VisualElement.IsEnabledProperty,
            static (TicketsPageViewModel vm) => vm.IsGridEmpty,
            converter: (IValueConverter)GetStaticResource("InvertedBoolConverter"));
        collapseAllGroupsButton.Style = (Style)GetStaticResource("IconImageButton");
        collapseAllGroupsButton.SetBinding(DXButtonBase.CommandProperty, static (TicketsPageViewModel vm) => vm.CollapseAllGroupsCommand);
        groupButtonsLayout.Children.Add(collapseAllGroupsButton);

        summaryGrid.Children.Add(groupButtonsLayout);
        footerLayout.Children.Add(summaryGrid);

        var addTicketButton = new DXButton();
        addTicketButton.Style = (Style)GetStaticResource("PrimaryButton");
        addTicketButton.Content = "Добавить задачу";
        addTicketButton.SetBinding(DXButtonBase.CommandProperty, static (TicketsPageViewModel vm) => vm.AddTicketCommand);
        footerLayout.Children.Add(addTicketButton);

        pageGrid.Children.Add(footerLayout);
        Content = pageGrid;
    }

    /// <summary>
    /// Looks keys up only in the application-level dictionary, not page resources, so
    /// Application.Current must already exist when the page is built.
    /// </summary>
    private static object GetStaticResource(string key) => Application.Current!.Resources[key];
}
