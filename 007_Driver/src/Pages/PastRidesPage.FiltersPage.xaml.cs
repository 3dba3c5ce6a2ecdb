/*
 * Builds the past-rides filters page in code rather than XAML. A scroll view takes its binding
 * context from the element named "ZenbeDor" in root, so every binding below resolves against that
 * object. Two radio groups (grouping and sort order) and a ride-type combo box are bound to
 * properties under TemporaryFilters. The apply button invokes ApplyFiltersCommand from the same
 * context. FindStyle looks up each named style.
 */
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class PastRidesPage : ContentPage
{
    private sealed partial class FiltersPageTemplate
    {
        internal object LoadDataTemplate()
        {
            var page = new ContentPage { Title = "Фильтры" };

            var scrollView = new ScrollView { Padding = new Thickness(0d, 16d, 0d, 0d) };
            // Only the scroll view's subtree gets this context; the page itself keeps none, so the
            // bindings must stay inside the scroll view.
            scrollView.SetBinding(BindableObject.BindingContextProperty,
                new Binding("BindingContext", source: root.FindByName<ZenbeDor>("ZenbeDor")));

            var layout = new VerticalStackLayout { Spacing = 16d };

            layout.Children.Add(new Label
            {
                Text = "Группировка поездок",
                Style = FindStyle("PrimaryLabelBold")
            });

            var groupBorder = new Border
            {
                Padding = new Thickness(16d, 8d),
                Style = FindStyle("DefaultBorder")
            };
            var groupOptions = new VerticalStackLayout();
            // The group name makes the radio buttons in this layout exclusive to each other, and
            // the selected-value binding is attached to the layout.
            RadioButtonGroup.SetGroupName(groupOptions, "group_type");
            groupOptions.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionGroupType");
            // Only one grouping option exists, so "DtStartDate" is the only value this group can
            // select.
            groupOptions.Children.Add(new RadioButton
            {
                Style = FindStyle("PrimaryRadioButton"),
                Content = "По дате",
                Value = "DtStartDate"
            });
            groupBorder.Content = groupOptions;
            layout.Children.Add(groupBorder);

            layout.Children.Add(new Label
            {
                Text = "Сортировка поездок",
                Style = FindStyle("PrimaryLabelBold")
            });

            var orderBorder = new Border
            {
                Padding = new Thickness(16d, 8d),
                Style = FindStyle("DefaultBorder")
            };
            var orderOptions = new VerticalStackLayout();
            // A group name separate from "group_type" keeps the sort buttons from unchecking the
            // grouping button.
            RadioButtonGroup.SetGroupName(orderOptions, "order_type");
            orderOptions.SetBinding(RadioButtonGroup.SelectedValueProperty, "TemporaryFilters.SelectionOrderType");
            // Each button's Value string is what the group reports as selected, for example
            // "Descending" when the second button is checked.
            orderOptions.Children.Add(new RadioButton
            {
                Style = FindStyle("PrimaryRadioButton"),
                Content = "По возрастанию",
                Value = "Ascending"
            });
            orderOptions.Children.Add(new RadioButton
            {
                Style = FindStyle("PrimaryRadioButton"),
                Content = "По убыванию",
                Value = "Descending"
            });
            orderBorder.Content = orderOptions;
            layout.Children.Add(orderBorder);

            var filterSection = new VerticalStackLayout { Spacing = 16d };
            filterSection.Children.Add(new Label
            {
                Text = "Фильтрация поездок",
                Style = FindStyle("PrimaryLabelBold")
            });

            var filterBorder = new Border
            {
                Padding = new Thickness(16d),
                Style = FindStyle("DefaultBorder")
            };
            // DisplayMember shows each item's Name, while SelectedItem holds the whole item
            // object, not the name.
            var orderTypeCombo = new ComboBoxEdit
            {
                LabelText = "Тип поездки",
                DisplayMember = "Name"
            };
            orderTypeCombo.SetBinding(ComboBoxEdit.ItemsSourceProperty, "OrderTypes");
            orderTypeCombo.SetBinding(ComboBoxEdit.SelectedItemProperty, "TemporaryFilters.OrderType");
            filterBorder.Content = orderTypeCombo;
            filterSection.Children.Add(filterBorder);
            layout.Children.Add(filterSection);

            var applyButton = new DXButton
            {
                Style = FindStyle("PrimaryButton"),
                Content = "Применить фильтры"
            };
            // No CommandParameter is set, so the command must read the choices from
            // TemporaryFilters.
            applyButton.SetBinding(DXButton.CommandProperty, "ApplyFiltersCommand");
            layout.Children.Add(applyButton);

            scrollView.Content = layout;
            page.Content = scrollView;
            return page;
        }

        /// <summary>
        /// The page's own resources win over application resources when a key exists in both. A
        /// missing key yields null, which leaves the control's Style unset.
        /// </summary>
        private Style FindStyle(string key)
        {
            if (root.Resources.TryGetValue(key, out var value)
                || (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value)))
            {
                // The "as" cast returns null instead of throwing when the resource under the key
                // is not a Style.
                return value as Style;
            }

            return null;
        }
    }
}
