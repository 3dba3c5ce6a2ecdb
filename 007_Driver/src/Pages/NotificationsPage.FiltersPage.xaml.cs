/*
 * Builds a notification filter form in code and hands it back as a separate page.
 * CreateFiltersPage stacks three sections (grouping, sorting, and type plus date-range filtering)
 * and an apply button, each bound by relative path. One binding on the scroll view supplies the
 * context for all of them, taken from ZenbeDor's BindingContext. FindStyle resolves each named
 * style, first from page resources and then from application resources.
 */
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.ViewModels;
using Common.Extensions;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NotificationsPage : ContentPage
{
    /// <summary>
    /// A new page and new controls are built on every call. Every binding path here is relative, so
    /// the context set on the scroll view must expose TemporaryFilters, Types and
    /// ApplyFiltersCommand.
    /// </summary>
    private ContentPage CreateFiltersPage()
    {
        var content = new VerticalStackLayout { Spacing = 16 };

        content.Children.Add(new Label
        {
            Text = "Группировка уведомлений",
            Style = FindStyle("PrimaryLabelBold")
        });

        var groupTypes = new VerticalStackLayout();
        // The group name attached to the layout makes its child radio buttons mutually exclusive.
        // The checked button's Value string (for example "Date") is what reaches
        // SelectionGroupType.
        groupTypes.SetValue(RadioButtonGroup.GroupNameProperty, "group_type");
        groupTypes.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionGroupType");
        groupTypes.Children.Add(new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = "По дате",
            Value = "Date"
        });
        content.Children.Add(new Border
        {
            Padding = new Thickness(16, 8),
            Style = FindStyle("DefaultBorder"),
            Content = groupTypes
        });

        content.Children.Add(new Label
        {
            Text = "Сортировка уведомлений",
            Style = FindStyle("PrimaryLabelBold")
        });

        var orderTypes = new VerticalStackLayout();
        // A group name distinct from "group_type" keeps the two sorting buttons from unchecking
        // the grouping button. Picking the second button sets SelectionOrderType to "Descending".
        orderTypes.SetValue(RadioButtonGroup.GroupNameProperty, "order_type");
        orderTypes.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionOrderType");
        orderTypes.Children.Add(new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = "По возрастанию",
            Value = "Ascending"
        });
        orderTypes.Children.Add(new RadioButton
        {
            Style = FindStyle("PrimaryRadioButton"),
            Content = "По убыванию",
            Value = "Descending"
        });
        content.Children.Add(new Border
        {
            Padding = new Thickness(16, 8),
            Style = FindStyle("DefaultBorder"),
            Content = orderTypes
        });

        var filtering = new VerticalStackLayout { Spacing = 16 };
        filtering.Children.Add(new Label
        {
            Text = "Фильтрация уведомлений",
            Style = FindStyle("PrimaryLabelBold")
        });

        var filterGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            RowSpacing = 8
        };

        // The editor shows each item's Name property. Its SelectedItem is the whole item object
        // taken from Types, not just the name.
        var typeEdit = new ComboBoxEdit
        {
            LabelText = "Тип уведомления",
            DisplayMember = "Name"
        };
        Grid.SetRow(typeEdit, 0);
        typeEdit.SetBinding(ItemsEditBase.ItemsSourceProperty, "Types");
        typeEdit.SetBinding(ComboBoxEdit.SelectedItemProperty, "TemporaryFilters.Type");
        filterGrid.Children.Add(typeEdit);

        var datesGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            ColumnSpacing = 8
        };
        // Row 1 puts the date pair below the combo box in row 0. The two star columns split the
        // width equally between "from" and "to".
        Grid.SetRow(datesGrid, 1);

        var dateFromEdit = new DateEdit
        {
            LabelText = "Дата от",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        Grid.SetColumn(dateFromEdit, 0);
        // The from and to dates are bound separately, and nothing in this form checks that the
        // "from" date is on or before the "to" date.
        dateFromEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.CreatedOnFrom");
        datesGrid.Children.Add(dateFromEdit);

        var dateToEdit = new DateEdit
        {
            LabelText = "Дата до",
            IsLabelFloating = false,
            Style = FindStyle("BaseDateEdit"),
            DisplayFormat = "dd.MM.yyyy"
        };
        Grid.SetColumn(dateToEdit, 1);
        dateToEdit.SetBinding(DateEdit.DateProperty, "TemporaryFilters.CreatedOnTo");
        datesGrid.Children.Add(dateToEdit);

        filterGrid.Children.Add(datesGrid);

        filtering.Children.Add(new Border
        {
            Padding = new Thickness(16),
            Style = FindStyle("DefaultBorder"),
            Content = filterGrid
        });
        content.Children.Add(filtering);

        var applyButton = new DXButton
        {
            Style = FindStyle("PrimaryButton"),
            Content = "Применить фильтры"
        };
        // The button has no click handler of its own, so applying the filters depends entirely on
        // the bound command.
        applyButton.SetBinding(DXButtonBase.CommandProperty, "ApplyFiltersCommand");
        content.Children.Add(applyButton);

        var scrollView = new ScrollView
        {
            Padding = new Thickness(0, 16, 0, 0),
            Content = content
        };
        // This one binding gives the whole form its context. Each relative path above resolves
        // against ZenbeDor's BindingContext and follows it if that context changes.
        scrollView.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: ZenbeDor));

        return new ContentPage
        {
            Title = "Фильтры",
            Content = scrollView
        };
    }

    /// <summary>
    /// Looks up the key in page resources, then application resources, and returns null if neither
    /// has it. If the page holds the key with a non-Style value, the cast yields null and
    /// application resources are not consulted.
    /// </summary>
    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value as Style;

        // Application.Current is checked first so the lookup cannot dereference a missing
        // application object.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value as Style;

        return null;
    }
}
