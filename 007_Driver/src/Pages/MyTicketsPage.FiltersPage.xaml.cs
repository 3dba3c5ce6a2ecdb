/*
 * Builds the ticket filters page in code for MyTicketsPage and returns it as a separate
 * ContentPage. Radio buttons write the grouping choice straight to Filters.SelectionGroupType.
 * Combo boxes and date editors write to TemporaryFilters. The apply button runs
 * ApplyFiltersCommand. Every binding path is relative and resolves against the scroll view's
 * BindingContext, which follows the BindingContext of ZenbeDor.
 */
namespace Driver.Pages;

using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;

public partial class MyTicketsPage : ContentPage
{
    private ContentPage CreateFiltersPage()
    {
        var groupingLabel = new Label
        {
            Text = "Группировка задач",
            Style = FindStyle("PrimaryLabelBold")
        };

        var groupTypeLayout = new VerticalStackLayout();
        // The shared group name makes the five buttons mutually exclusive, and the group's
        // SelectedValue becomes the Value string of the checked button; for example, checking the
        // priority button sets SelectionGroupType to "Priority".
        RadioButtonGroup.SetGroupName(groupTypeLayout, "group_type");
        groupTypeLayout.SetBinding(RadioButtonGroup.SelectedValueProperty, "Filters.SelectionGroupType");
        groupTypeLayout.Children.Add(CreateGroupTypeRadioButton("По дате создания", "CreatedOnDate"));
        groupTypeLayout.Children.Add(CreateGroupTypeRadioButton("По приоритету", "Priority"));
        groupTypeLayout.Children.Add(CreateGroupTypeRadioButton("По статусу", "PipelineStatusName"));
        groupTypeLayout.Children.Add(CreateGroupTypeRadioButton("По постановщику", "Initiator"));
        groupTypeLayout.Children.Add(CreateGroupTypeRadioButton("По исполнителю", "Responsible"));

        var groupingBorder = new Border
        {
            Padding = new Thickness(16, 8),
            Style = FindStyle("DefaultBorder"),
            Content = groupTypeLayout
        };

        var filteringLabel = new Label
        {
            Text = "Фильтрация задач",
            Style = FindStyle("PrimaryLabelBold")
        };

        var filtersGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            RowSpacing = 8
        };
        // The row argument must match a row of filtersGrid: the combo boxes take rows 0 to 3, and
        // row 4 is left for the date pair.
        filtersGrid.Children.Add(CreateFilterComboBox(0, "Группа статусов", "Groups", "TemporaryFilters.Group"));
        filtersGrid.Children.Add(CreateFilterComboBox(1, "Постановщик", "Initiators", "TemporaryFilters.Initiator"));
        filtersGrid.Children.Add(CreateFilterComboBox(2, "Исполнитель", "Responsibles", "TemporaryFilters.Responsible"));
        filtersGrid.Children.Add(CreateFilterComboBox(3, "Выводить завершенные задачи", "IncludeFinalTickets", "TemporaryFilters.IncludeFinalTickets"));

        var datesGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            ColumnSpacing = 8
        };
        // The date pair sits in its own two-column grid so that both editors share row 4 at equal
        // widths.
        Grid.SetRow(datesGrid, 4);
        datesGrid.Children.Add(CreateDateFilter(0, "Дата создания от", "TemporaryFilters.DateFrom"));
        datesGrid.Children.Add(CreateDateFilter(1, "Дата создания до", "TemporaryFilters.DateTo"));
        filtersGrid.Children.Add(datesGrid);

        var filtersBorder = new Border
        {
            Padding = new Thickness(16),
            Style = FindStyle("DefaultBorder"),
            Content = filtersGrid
        };

        var filteringLayout = new VerticalStackLayout { Spacing = 16 };
        filteringLayout.Children.Add(filteringLabel);
        filteringLayout.Children.Add(filtersBorder);

        var applyButton = new DXButton
        {
            Style = FindStyle("PrimaryButton"),
            Content = "Применить фильтры"
        };
        applyButton.SetBinding(DXButtonBase.CommandProperty, "ApplyFiltersCommand");

        var layout = new VerticalStackLayout { Spacing = 16 };
        layout.Children.Add(groupingLabel);
        layout.Children.Add(groupingBorder);
        layout.Children.Add(filteringLayout);
        layout.Children.Add(applyButton);

        var scrollView = new ScrollView();
        // Without this binding, none of the relative paths below would have a source object, so no
        // filter, grouping or command binding would resolve.
        scrollView.SetBinding(BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));
        scrollView.Padding = new Thickness(0, 16, 0, 0);
        scrollView.Content = layout;

        return new ContentPage
        {
            Title = "Фильтры",
            Content = scrollView
        };
    }

    private RadioButton CreateGroupTypeRadioButton(string content, string value)
    {
        return new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = content,
            Value = value
        };
    }

    /// <summary>
    /// This method is static because it reads no page state; its bindings only take effect once the
    /// control inherits a BindingContext from the scroll view.
    /// </summary>
    private static ComboBoxEdit CreateFilterComboBox(int row, string labelText, string itemsPath, string selectedItemPath)
    {
        var comboBox = new ComboBoxEdit { LabelText = labelText };
        Grid.SetRow(comboBox, row);
        comboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, itemsPath);
        // Each item in every bound list, including IncludeFinalTickets, is shown by its Name
        // property.
        comboBox.DisplayMember = "Name";
        comboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, selectedItemPath);
        return comboBox;
    }

    private DateEdit CreateDateFilter(int column, string labelText, string datePath)
    {
        var dateEdit = new DateEdit
        {
            LabelText = labelText,
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        Grid.SetColumn(dateEdit, column);
        dateEdit.SetBinding(DateEdit.DateProperty, datePath);
        return dateEdit;
    }

    /// <summary>
    /// Styles defined on this page take precedence over application-wide styles with the same key.
    /// A key missing from both dictionaries, or a value that is not a Style, throws an exception
    /// instead of returning null.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return (Style)value;

        return (Style)Application.Current!.Resources[key];
    }
}
