/*
 * Builds the fines filter page in code rather than XAML: radio buttons choose how fines are
 * grouped, combo boxes and date editors pick filter values, and a button runs ApplyFiltersCommand.
 * Every editor binds to a path under TemporaryFilters, so choices are only written there until the
 * command acts on them. The generated page gets its data by binding its scroll view's
 * BindingContext to that of ZenbeDor. Styles come from FindStyle, which checks the page's
 * resources first and then the application's.
 */
namespace Driver.Pages;

using Microsoft.Maui;
using Microsoft.Maui.Controls;

using CommunityToolkit.Mvvm.Input;

using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;

using Driver.ViewModels;

/// <summary>
/// Страница с нарушениями.
/// </summary>
public partial class FinesPage : ContentPage
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public FinesPage()
    {
        // The context is set before InitializeComponent, so bindings the markup creates resolve
        // against this page from the start.
        BindingContext = this;

        InitializeComponent();
    }

    /// <summary>
    /// Шаблон страницы фильтров.
    /// </summary>
    private DataTemplate FiltersPageTemplate => new(() => CreateFiltersPage());

    /// <summary>
    /// Создаёт страницу фильтров нарушений.
    /// </summary>
    private ContentPage CreateFiltersPage()
    {
        var groupingLabel = new Label
        {
            Text = "Группировка нарушений ПДД",
            Style = FindStyle("PrimaryLabelBold")
        };

        var groupTypeLayout = new VerticalStackLayout
        {
            Children =
            {
                CreateGroupTypeRadioButton("По месяцу", "DateCommon"),
                CreateGroupTypeRadioButton("По транспорту", "Vehicle"),
                CreateGroupTypeRadioButton("По статусу", "StatusName")
            }
        };
        // The shared group name makes the three buttons mutually exclusive; the SelectedValue
        // binding writes the checked button's Value ("DateCommon", "Vehicle" or "StatusName") to
        // SelectionGroupType, and a matching stored value checks that button.
        RadioButtonGroup.SetGroupName(groupTypeLayout, "group_type");
        groupTypeLayout.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionGroupType");

        var groupTypeBorder = new Border
        {
            Padding = new Thickness(16, 8),
            Style = FindStyle("DefaultBorder"),
            Content = groupTypeLayout
        };

        var filteringLabel = new Label
        {
            Text = "Фильтрация нарушений ПДД",
            Style = FindStyle("PrimaryLabelBold")
        };

        var statusComboBox = new ComboBoxEdit
        {
            LabelText = "Статус",
            DisplayMember = "Name"
        };
        // Row indices must match the three Auto rows of filtersGrid: status in 0, transport in 1,
        // the dates grid in 2.
        Grid.SetRow(statusComboBox, 0);
        // The list shows each item's Name, and the picked item is written to
        // TemporaryFilters.Status rather than applied at once.
        statusComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "Statuses");
        statusComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "TemporaryFilters.Status");

        var transportComboBox = new ComboBoxEdit
        {
            LabelText = "Транспорт",
            DisplayMember = "Name"
        };
        Grid.SetRow(transportComboBox, 1);
        transportComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "Transports");
        transportComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "TemporaryFilters.Transport");

        var dateFromEdit = new DateEdit
        {
            LabelText = "Дата штрафа от",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        // The two Star columns split the width equally, with the start date on the left and the
        // end date on the right.
        Grid.SetColumn(dateFromEdit, 0);
        dateFromEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.DateFrom");

        var dateToEdit = new DateEdit
        {
            LabelText = "Дата штрафа до",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        Grid.SetColumn(dateToEdit, 1);
        dateToEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.DateTo");

        var datesGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            ColumnSpacing = 8,
            Children = { dateFromEdit, dateToEdit }
        };
        Grid.SetRow(datesGrid, 2);

        var filtersGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            RowSpacing = 8,
            Children = { statusComboBox, transportComboBox, datesGrid }
        };

        var filtersBorder = new Border
        {
            Padding = new Thickness(16),
            Style = FindStyle("DefaultBorder"),
            Content = filtersGrid
        };

        var filteringLayout = new VerticalStackLayout
        {
            Spacing = 16,
            Children = { filteringLabel, filtersBorder }
        };

        var applyButton = new DXButton
        {
            Style = FindStyle("PrimaryButton"),
            Content = "Применить фильтры"
        };
        // The command is resolved from the binding context the button inherits from the scroll
        // view.
        applyButton.SetBinding(DXButtonBase.CommandProperty, "ApplyFiltersCommand");

        var scrollView = new ScrollView
        {
            Padding = new Thickness(0, 16, 0, 0),
            Content = new VerticalStackLayout
            {
                Spacing = 16,
                Children = { groupingLabel, groupTypeBorder, filteringLayout, applyButton }
            }
        };
        // Only the scroll view gets a context, bound to the BindingContext of ZenbeDor; all
        // controls inside inherit it, so Statuses, Transports, TemporaryFilters and
        // ApplyFiltersCommand are all looked up on that object.
        scrollView.SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: ZenbeDor));

        return new ContentPage
        {
            Title = "Фильтры",
            Content = scrollView
        };
    }

    /// <summary>
    /// Создаёт переключатель типа группировки.
    /// </summary>
    private RadioButton CreateGroupTypeRadioButton(string content, string value)
    {
        // Value is the string pushed to SelectionGroupType when this button becomes checked.
        return new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = content,
            Value = value
        };
    }

    /// <summary>
    /// Ищет стиль в ресурсах страницы или приложения.
    /// </summary>
    private Style FindStyle(string key)
    {
        // A page entry under the key wins even if it is not a Style; the as cast then returns null
        // and application resources are not checked.
        if (Resources.TryGetValue(key, out var value))
            return value as Style;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value as Style;

        // With no match, the caller's Style property is set to null.
        return null;
    }
}
