/*
 * Builds the failures list's filter page in code rather than XAML. It holds radio groups for
 * grouping and sort order, combo boxes for the filter fields, and a grid of from/to date editors.
 * Every control binds by a relative path into the binding context that the scroll view takes from
 * ZenbeDor, so each edit writes into TemporaryFilters while the button's ApplyFiltersCommand acts
 * on them. The helper methods below set up each control's layout position, label, style and
 * bindings. Styles come from FindStyle, which looks in page resources first and then in
 * application resources.
 */
using System;
using BackOffice.API.Client;
using Common;
using Common.DTO;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Maui.Controls;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.ViewModels;
using CALVIREL.Common.Extensions;

namespace Driver.Pages;

public partial class FailuresPage : ContentPage, IQueryAttributable
{
    private ContentPage CreateFiltersPage()
    {
        var page = new ContentPage { Title = "Фильтры" };

        var scrollView = new ScrollView { Padding = new Thickness(0, 16, 0, 0) };
        // Binding to ZenbeDor's BindingContext, rather than copying it once, lets the page follow
        // later changes to that context. Every child inherits it, so the relative paths below
        // resolve against it.
        scrollView.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));

        var content = new VerticalStackLayout { Spacing = 16 };

        content.Add(new Label { Text = "Группировка доработок ТС", Style = FindStyle("PrimaryLabelBold") });

        var groupTypes = new VerticalStackLayout();
        // The group name ties these radio buttons together. The SelectedValue binding receives the
        // chosen button's Value string, so picking the priority option sets SelectionGroupType to
        // "Priority".
        RadioButtonGroup.SetGroupName(groupTypes, "group_type");
        groupTypes.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionGroupType");
        groupTypes.Add(CreateRadioButton("По дате добавления", "CreatedOnDate"));
        groupTypes.Add(CreateRadioButton("По категории", "FaultCategoryName"));
        groupTypes.Add(CreateRadioButton("По подкатегории", "FaultTypeName"));
        groupTypes.Add(CreateRadioButton("По статусу", "PipelineStatusName"));
        groupTypes.Add(CreateRadioButton("По дате починки", "FixedOnDate"));
        groupTypes.Add(CreateRadioButton("По создателю", "CreatedBy"));
        groupTypes.Add(CreateRadioButton("По тому, кто починил", "FixedBy"));
        groupTypes.Add(CreateRadioButton("По приоритету", "Priority"));
        groupTypes.Add(CreateRadioButton("По статусу запчастей", "PartStatus"));
        groupTypes.Add(CreateRadioButton("По сроку доработки", "PlanningFixDateDate"));
        content.Add(new Border { Padding = new Thickness(16, 8), Style = FindStyle("DefaultBorder"), Content = groupTypes });

        content.Add(new Label { Text = "Сортировка доработок ТС", Style = FindStyle("PrimaryLabelBold") });

        var orderTypes = new VerticalStackLayout();
        // A different group name from the grouping set keeps the two radio groups from clearing
        // each other's selection.
        RadioButtonGroup.SetGroupName(orderTypes, "order_type");
        orderTypes.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionOrderType");
        orderTypes.Add(CreateRadioButton("По возрастанию", "Ascending"));
        orderTypes.Add(CreateRadioButton("По убыванию", "Descending"));
        content.Add(new Border { Padding = new Thickness(16, 8), Style = FindStyle("DefaultBorder"), Content = orderTypes });

        var filtersSection = new VerticalStackLayout { Spacing = 16 };
        filtersSection.Add(new Label { Text = "Фильтрация доработок ТС", Style = FindStyle("PrimaryLabelBold") });

        var filtersGrid = new Grid { RowSpacing = 8 };
        // Nine auto-sized rows: the eight combo boxes use rows 0 to 7 and the date grid uses row
        // 8. Adding a filter means raising this count and shifting the date grid's row.
        for (var i = 0; i < 9; i++)
            filtersGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));

        var categories = CreateComboBox(0, "Категория", "Categories", "TemporaryFilters.Category");
        // Only the category box runs a command on selection change. The other boxes just write
        // their selected item through the binding.
        categories.SetBinding(ItemsEditBase.SelectionChangedCommandProperty, "CategorySelectedCommand");
        filtersGrid.Add(categories);
        filtersGrid.Add(CreateComboBox(1, "Подкатегория", "Types", "TemporaryFilters.Type"));
        filtersGrid.Add(CreateComboBox(2, "Статус", "PipelineStatuses", "TemporaryFilters.PipelineStatus"));
        filtersGrid.Add(CreateComboBox(3, "Доработка актуальна", "IsActualList", "TemporaryFilters.IsActual"));
        filtersGrid.Add(CreateComboBox(4, "Транспорт", "Vehicles", "TemporaryFilters.Vehicle"));
        filtersGrid.Add(CreateComboBox(5, "Приоритет", "RepairPriorities", "TemporaryFilters.RepairPriority"));
        filtersGrid.Add(CreateComboBox(6, "Статус запчастей", "PartStatuses", "TemporaryFilters.PartStatus"));
        filtersGrid.Add(CreateComboBox(7, "Показывать доработки легковых ТС", "ShowCarsList", "TemporaryFilters.ShowCars"));

        var datesGrid = new Grid { ColumnSpacing = 8, RowSpacing = 8 };
        // Row 8 is the last row the loop above created.
        Grid.SetRow(datesGrid, 8);
        datesGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        datesGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        // Three rows by two equal columns: each row pairs a "from" editor in column 0 with a "to"
        // editor in column 1.
        datesGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        datesGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        datesGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        datesGrid.Add(CreateDateEdit(0, 0, "Дата добавления от", "TemporaryFilters.CreatedOnFrom"));
        datesGrid.Add(CreateDateEdit(0, 1, "Дата добавления до", "TemporaryFilters.CreatedOnTo"));
        datesGrid.Add(CreateDateEdit(1, 0, "Дата решения от", "TemporaryFilters.FixedOnFrom"));
        datesGrid.Add(CreateDateEdit(1, 1, "Дата решения до", "TemporaryFilters.FixedOnTo"));
        datesGrid.Add(CreateDateEdit(2, 0, "Срок доработки от", "TemporaryFilters.PlannedFixFrom"));
        datesGrid.Add(CreateDateEdit(2, 1, "Срок доработки до", "TemporaryFilters.PlannedFixTo"));
        filtersGrid.Add(datesGrid);

        filtersSection.Add(new Border { Padding = new Thickness(16), Style = FindStyle("DefaultBorder"), Content = filtersGrid });
        content.Add(filtersSection);

        // Until this button runs ApplyFiltersCommand, the choices exist only in TemporaryFilters.
        var applyButton = new DXButton { Style = FindStyle("PrimaryButton"), Content = "Применить фильтры" };
        applyButton.SetBinding(DXButtonBase.CommandProperty, "ApplyFiltersCommand");
        content.Add(applyButton);

        scrollView.Content = content;
        page.Content = scrollView;
        return page;
    }

    /// <summary>
    /// This method is not static because FindStyle reads this page's Resources.
    /// </summary>
    private RadioButton CreateRadioButton(string text, string value)
    {
        return new RadioButton { Style = FindStyle("PrimaryRadioButton"), Content = text, Value = value };
    }

    /// <summary>
    /// This method is static and does not call FindStyle, so combo boxes keep their default style.
    /// The row becomes the Grid row inside filtersGrid.
    /// </summary>
    private static ComboBoxEdit CreateComboBox(int row, string label, string itemsPath, string selectedPath)
    {
        var comboBox = new ComboBoxEdit { LabelText = label };
        Grid.SetRow(comboBox, row);
        comboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, itemsPath);
        // Each item in the bound source is shown by its Name property.
        comboBox.DisplayMember = "Name";
        comboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, selectedPath);
        return comboBox;
    }

    private DateEdit CreateDateEdit(int row, int column, string label, string datePath)
    {
        var dateEdit = new DateEdit { LabelText = label, IsLabelFloating = false };
        Grid.SetRow(dateEdit, row);
        Grid.SetColumn(dateEdit, column);
        dateEdit.Style = FindStyle("BaseDateEdit");
        // Shows two-digit day, two-digit month and four-digit year, separated by dots.
        dateEdit.DisplayFormat = "dd.MM.yyyy";
        dateEdit.SetBinding(DateEdit.DateProperty, datePath);
        return dateEdit;
    }

    /// <summary>
    /// Page-level resources win over application resources with the same key. The cast throws if
    /// the stored resource is not a Style.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return (Style)value;
        // When Application.Current is null, the conditional access gives null, so the control is
        // left without a style.
        return (Style)Application.Current?.Resources[key];
    }
}
