/*
 * Builds the page in code: a header, a search row, a pull-to-refresh ZenbeDor grouped by filter
 * settings, and a footer with the total and buttons, all bound to the binding context.
 */
using System.Collections.Generic;
using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages
{
    public partial class MyTicketsPage : ContentPage
    {
        private void InitializeComponent()
        {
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
                ControlTemplate = (ControlTemplate)LookupStaticResource("Header")
            };
            Grid.SetRow(header, 0);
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
                ColumnSpacing = 16,
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(38)),
                    new ColumnDefinition(new GridLength(38))
                },
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Auto)
                }
            };
            Grid.SetRow(searchGrid, 1);

            var searchEdit = new TextEdit
            {
                HeightRequest = 38,
                BoxPadding = new Thickness(12, 8, 12, 0),
                PlaceholderText = "Поиск",
                ReturnType = ReturnType.Search,
                ClearIconVisibility = IconVisibility.Never
            };
            Grid.SetColumn(searchEdit, 0);
            searchEdit.SetAppTheme(VisualElement.BackgroundColorProperty,
                LookupStaticResource("LightSecondaryBackground"),
                LookupStaticResource("DarkSecondaryBackground"));
            searchEdit.SetBinding(TextEditBase.TextProperty, new Binding("Filters.SearchText"));
            searchEdit.SetBinding(EditBase.ClearIconCommandProperty, new Binding("ClearAndRefreshCommand"));
            searchEdit.SetBinding(EditBase.ReturnCommandProperty, new Binding("RefreshTicketsCommand"));
            searchGrid.Children.Add(searchEdit);

            var resetFiltersButton = new DXButton
            {
                Style = (Style)LookupStaticResource("IconImageButton"),
                Icon = ImageSource.FromFile("reset_filters")
            };
            Grid.SetColumn(resetFiltersButton, 1);
            resetFiltersButton.SetBinding(VisualElement.IsEnabledProperty,
                new Binding("IsBusy", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
            resetFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ResetFiltersCommand"));
            searchGrid.Children.Add(resetFiltersButton);

            var showFiltersButton = new DXButton
            {
                Style = (Style)LookupStaticResource("IconImageButton"),
                Icon = ImageSource.FromFile("filters")
            };
            Grid.SetColumn(showFiltersButton, 2);
            showFiltersButton.SetBinding(VisualElement.IsEnabledProperty,
                new Binding("IsBusy", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
            showFiltersButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ShowFiltersCommand"));
            searchGrid.Children.Add(showFiltersButton);

            rootGrid.Children.Add(searchGrid);

            var refreshView = new RefreshView
            {
                Margin = new Thickness(0, 16, 0, 0)
            };
            Grid.SetRow(refreshView, 2);
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshTicketsCommand"));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));

            ZenbeDor = new ZenbeDor
            {
                Style = (Style)LookupStaticResource("BaseCollectionView")
            };
            ZenbeDor.StyleId = "ZenbeDor";
            ZenbeDor.SetBinding(ZenbeDor.ItemsSourceProperty, new Binding("GridData"));

            var groupDescription = new GroupDescription
            {
                GroupInterval = DataGroupInterval.Value
            };
            groupDescription.SetBinding(GroupDescription.DisplayFormatProperty, new Binding("Filters.DisplayFormat"));
            groupDescription.SetBinding(SortDescriptionBase.FieldNameProperty, new Binding("Filters.SelectionGroupType"));
            groupDescription.SetBinding(SortDescriptionBase.SortOrderProperty, new Binding("Filters.Order"));
            ZenbeDor.GroupDescription = groupDescription;

            var filteringFormBehavior = new EventToCommandBehavior
            {
                EventName = "FilteringUIFormShowing"
            };
            filteringFormBehavior.SetBinding(BindableObject.BindingContextProperty,
                new Binding("BindingContext", source: ZenbeDor));
            filteringFormBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("LoadDataForFiltersCommand"));
            ZenbeDor.Behaviors.Add(filteringFormBehavior);

            ZenbeDor.FilteringUITemplate = new DataTemplate(LoadFilteringUITemplate);
            ZenbeDor.ItemTemplate = new DataTemplate(LoadTicketItemTemplate);

            refreshView.Content = ZenbeDor;
            rootGrid.Children.Add(refreshView);

            var footerLayout = new VerticalStackLayout
            {
                Margin = new Thickness(0, 16, 0, 0)
            };
            Grid.SetRow(footerLayout, 4);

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
                Style = (Style)LookupStaticResource("PrimaryLabelBold"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(totalLabel, 0);
            totalLabel.SetBinding(Label.TextProperty, new Binding("Total", stringFormat: " Всего: {0}"));
            summaryGrid.Children.Add(totalLabel);

            var groupButtonsLayout = new HorizontalStackLayout
            {
                Spacing = 16
            };
            Grid.SetColumn(groupButtonsLayout, 1);

            var expandAllButton = new DXButton
            {
                Icon = ImageSource.FromFile("icon_expand_all"),
                Style = (Style)LookupStaticResource("IconImageButton")
            };
            expandAllButton.SetBinding(VisualElement.IsEnabledProperty,
                new Binding("IsGridEmpty", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
            expandAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("ExpandAllGroupsCommand"));
            groupButtonsLayout.Children.Add(expandAllButton);

            var collapseAllButton = new DXButton
            {
                Icon = ImageSource.FromFile("icon_collapse_all"),
                Style = (Style)LookupStaticResource("IconImageButton")
            };
            collapseAllButton.SetBinding(VisualElement.IsEnabledProperty,
                new Binding("IsGridEmpty", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
            collapseAllButton.SetBinding(DXButtonBase.CommandProperty, new Binding("CollapseAllGroupsCommand"));
            groupButtonsLayout.Children.Add(collapseAllButton);

            summaryGrid.Children.Add(groupButtonsLayout);
            footerLayout.Children.Add(summaryGrid);

            var addTicketButton = new DXButton
            {
                Style = (Style)LookupStaticResource("PrimaryButton"),
                Content = "Добавить задачу"
            };
            addTicketButton.SetBinding(DXButtonBase.CommandProperty, new Binding("AddTicketCommand"));
            footerLayout.Children.Add(addTicketButton);

            rootGrid.Children.Add(footerLayout);

            Content = rootGrid;
        }

        private object LookupStaticResource(string key)
        {
            // Page resources are checked before application resources, so a page key wins over an
            // application key with the same name; a key found in neither throws.
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
