/*
 * Builds the report's filters page in code and returns it, binding every control to relative paths
 * on one binding context borrowed from the passed-in view. Grouping radio buttons, a repair-area
 * combo box and two date editors read and write members of TemporaryFilters, and the apply button
 * binds to ApplyFiltersCommand on that same context. Styles come from FindStyle, which searches
 * page resources before application resources.
 */
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

/// <summary>
/// Страница, отвечающая за фильтрацию данных для отчета
/// </summary>
public partial class ReportForWorkPage : ContentPage
{
    /// <summary>
    /// Создает страницу фильтров отчета, привязанную к контексту списка
    /// </summary>
    private ContentPage CreateFiltersPage(ZenbeDor collectionView)
    {
        var groupingLabel = new Label
        {
            Text = "Группировка отчета",
            Style = FindStyle("PrimaryLabelBold")
        };

        var byWorkDayRadioButton = new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = "По рабочему дню",
            Value = "DateDate"
        };

        var byRepairNameRadioButton = new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = "По типу деятельности",
            Value = "RepairName"
        };

        var groupingStack = new VerticalStackLayout();
        // The shared group name makes the two buttons mutually exclusive, and the group's selected
        // value is the chosen button's Value string, so picking "По типу деятельности" puts
        // "RepairName" into SelectionGroupType.
        groupingStack.SetValue(RadioButtonGroup.GroupNameProperty, "group_type");
        groupingStack.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionGroupType");
        groupingStack.Children.Add(byWorkDayRadioButton);
        groupingStack.Children.Add(byRepairNameRadioButton);

        var groupingBorder = new Border
        {
            Padding = new Thickness(16, 8),
            Style = FindStyle("DefaultBorder"),
            Content = groupingStack
        };

        var filteringLabel = new Label
        {
            Text = "Фильтрация отчета",
            Style = FindStyle("PrimaryLabelBold")
        };

        var repairAreaComboBox = new ComboBoxEdit
        {
            LabelText = "Тип деятельности",
            DisplayMember = "Name"
        };
        // Row 0 of filtersGrid; the date period grid takes row 1.
        Grid.SetRow(repairAreaComboBox, 0);
        // Items are shown by their Name member, while the selected item object itself, not its
        // name, goes to TemporaryFilters.RepairArea.
        repairAreaComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "RepairAreas");
        repairAreaComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "TemporaryFilters.RepairArea");

        var dateFromEdit = new DateEdit
        {
            LabelText = "Начало",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        // The two equal star columns of periodGrid split the width evenly between start and end
        // dates.
        Grid.SetColumn(dateFromEdit, 0);
        dateFromEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.DateFrom");

        var dateToEdit = new DateEdit
        {
            LabelText = "Конец",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        Grid.SetColumn(dateToEdit, 1);
        dateToEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.DateTo");

        var periodGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            ColumnSpacing = 8
        };
        Grid.SetRow(periodGrid, 1);
        periodGrid.Children.Add(dateFromEdit);
        periodGrid.Children.Add(dateToEdit);

        var filtersGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            RowSpacing = 8
        };
        filtersGrid.Children.Add(repairAreaComboBox);
        filtersGrid.Children.Add(periodGrid);

        var filtersBorder = new Border
        {
            Padding = new Thickness(16),
            Style = FindStyle("DefaultBorder"),
            Content = filtersGrid
        };

        var filteringStack = new VerticalStackLayout { Spacing = 16 };
        filteringStack.Children.Add(filteringLabel);
        filteringStack.Children.Add(filtersBorder);

        var applyButton = new DXButton
        {
            Style = FindStyle("PrimaryButton"),
            Content = "Применить фильтры"
        };
        applyButton.SetBinding(DXButtonBase.CommandProperty, "ApplyFiltersCommand");

        var contentStack = new VerticalStackLayout { Spacing = 16 };
        contentStack.Children.Add(groupingLabel);
        contentStack.Children.Add(groupingBorder);
        contentStack.Children.Add(filteringStack);
        contentStack.Children.Add(applyButton);

        var scrollView = new ScrollView
        {
            Padding = new Thickness(0, 16, 0, 0),
            Content = contentStack
        };
        // Only the scroll view takes its context from collectionView's BindingContext; its
        // descendants inherit it, so all paths above resolve against that object, and they update
        // whenever the view's context changes.
        scrollView.SetBinding(BindingContextProperty, new Binding("BindingContext", source: collectionView));

        return new ContentPage
        {
            Title = "Фильтры",
            Content = scrollView
        };
    }

    /// <summary>
    /// Returns the Style stored under key, or null if the key is absent or its value is not a
    /// Style; a null Style leaves the control's default look.
    /// </summary>
    private Style? FindStyle(string key)
    {
        // A key found on the page wins even if its value is not a Style, in which case null is
        // returned without checking application resources.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value as Style;

        // Falls back to application-wide resources, and Application.Current may be null here.
        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            return value as Style;

        return null;
    }
}
