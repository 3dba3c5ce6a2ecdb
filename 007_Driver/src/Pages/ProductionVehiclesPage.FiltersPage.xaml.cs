/*
 * Builds in code the filter screen for ProductionVehiclesPage as a separate ContentPage, using
 * CommunityToolkit Markup helpers for rows and bindings and DevExpress editors for the pickers.
 * Two radio groups choose how trips are grouped and ordered, and four combo boxes choose a
 * vehicle, a driver, a release and a time interval. Every choice is written two-way into the view
 * model's TemporaryFilters rather than applied at once. Only the final button reaches further, by
 * invoking ApplyFiltersCommand. All styles are resolved by key through GetStyle, first on this
 * page and then on the application.
 */
using CommunityToolkit.Maui.Markup;
using Common.DTO;
using Driver.ViewModels;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Core;

namespace Driver.Pages;

public partial class ProductionVehiclesPage : ContentPage
{
    /// <summary>
    /// Each call builds a brand-new page and control tree with its own binding to ZenbeDor, and
    /// nothing is cached, so the caller decides how often the page is created and how it is shown.
    /// </summary>
    private ContentPage CreateFiltersPage()
    {
        // The title is the page's only property set before its content is assigned.
        var page = new ContentPage
        {
            Title = "Фильтры"
        };
        // The whole content gets its BindingContext from ZenbeDor's BindingContext. All
        // bindings inside are typed to ProductionVehiclesPageViewModel, so that context must be
        // that view model type. TemporaryFilters is dereferenced with "!" in every two-way
        // binding, so it is expected to be set before this page is shown.
        var scrollView = new ScrollView
        {
            Padding = new Thickness(0, 16, 0, 0),
            Content = new VerticalStackLayout
            {
                Spacing = 16,
                Children =
                {
                    new Label
                    {
                        // Below this header, the group name attached to the inner layout makes its
                        // four radio buttons mutually exclusive. The layout's
                        // RadioButtonGroup.SelectedValue is bound two-way to SelectionGroupType,
                        // so checking a button writes that button's Value string into the filters.
                        // When the filters already hold a string, the button whose Value matches
                        // it shows as checked.
                        Text = "Группировка поездок",
                        Style = GetStyle("PrimaryLabelBold")
                    },
                    new Border
                    {
                        Padding = new Thickness(16, 8),
                        Style = GetStyle("DefaultBorder"),
                        Content = new VerticalStackLayout
                        {
                            Children =
                            {
                                new RadioButton
                                {
                                    // These Value strings are the exact text stored in
                                    // SelectionGroupType, so any code that reads that property
                                    // must compare against the same literals. For example, tapping
                                    // "По водителю" writes "DriverName". Changing one of these
                                    // strings changes what the view model receives.
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По началу поездки",
                                    Value = "StartDate"
                                },
                                new RadioButton
                                {
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По транспорту",
                                    Value = "VehicleModelName"
                                },
                                new RadioButton
                                {
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По выпуску",
                                    Value = "RideReleasedOnDate"
                                },
                                new RadioButton
                                {
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По водителю",
                                    Value = "DriverName"
                                }
                            }
                        }
                        .Invoke(layout => RadioButtonGroup.SetGroupName(layout, "group_type"))
                        .Bind(RadioButtonGroup.SelectedValueProperty,
                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.SelectionGroupType,
                            static (ProductionVehiclesPageViewModel vm, string value) => vm.TemporaryFilters!.SelectionGroupType = value)
                    },

                    new Label
                    {
                        Text = "Сортировка поездок",
                        Style = GetStyle("PrimaryLabelBold")
                    },
                    new Border
                    {
                        Padding = new Thickness(16, 8),
                        Style = GetStyle("DefaultBorder"),
                        Content = new VerticalStackLayout
                        {
                            Children =
                            {
                                new RadioButton
                                {
                                    // The order group works the same way, writing "Ascending" or
                                    // "Descending" into SelectionOrderType. It needs its own group
                                    // name, "order_type", because buttons sharing one group name
                                    // are mutually exclusive. With a shared name, picking an order
                                    // would uncheck the grouping choice.
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По возрастанию",
                                    Value = "Ascending"
                                },
                                new RadioButton
                                {
                                    Style = GetStyle("PrimaryRadioButton"),
                                    Content = "По убыванию",
                                    Value = "Descending"
                                }
                            }
                        }
                        .Invoke(layout => RadioButtonGroup.SetGroupName(layout, "order_type"))
                        .Bind(RadioButtonGroup.SelectedValueProperty,
                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.SelectionOrderType,
                            static (ProductionVehiclesPageViewModel vm, string value) => vm.TemporaryFilters!.SelectionOrderType = value)
                    },

                    new VerticalStackLayout
                    {
                        Spacing = 16,
                        Children =
                        {
                            new Label
                            {
                                // The filter header and its bordered grid sit in their own stack,
                                // whose spacing of 16 matches the outer stack.
                                Text = "Фильтрация поездок",
                                Style = GetStyle("PrimaryLabelBold")
                            },
                            new Border
                            {
                                Padding = new Thickness(16),
                                Style = GetStyle("DefaultBorder"),
                                Content = new Grid()
                                {
                                    RowDefinitions =
                                    {
                                        new RowDefinition
                                        {
                                            // There are four Auto rows, one per combo box,
                                            // matching the Row(0) to Row(3) calls below, so each
                                            // picker takes only the height it needs. A new picker
                                            // needs both a new row definition here and its own Row
                                            // index.
                                            Height = GridLength.Auto
                                        },
                                        new RowDefinition
                                        {
                                            Height = GridLength.Auto
                                        },
                                        new RowDefinition
                                        {
                                            Height = GridLength.Auto
                                        },
                                        new RowDefinition
                                        {
                                            Height = GridLength.Auto
                                        },
                                    },
                                    RowSpacing = 8,
                                    Children =
                                    {
                                        new ComboBoxEdit
                                        {
                                            // Each combo box follows one pattern. ItemsSource is
                                            // bound one-way to a list on the view model, here
                                            // Vehicles, and items are displayed by their Name
                                            // property. SelectedItem is bound two-way to the
                                            // matching SimpleDto on TemporaryFilters. The setter
                                            // lambdas take a SimpleDto, so the chosen item is
                                            // stored as that type. Changing a picker alters only
                                            // the temporary filters until ApplyFiltersCommand
                                            // runs.
                                            LabelText = "Транспорт",
                                            DisplayMember = "Name"
                                        }
                                        .Row(0)
                                        .Bind(ComboBoxEdit.ItemsSourceProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.Vehicles)
                                        .Bind(ComboBoxEdit.SelectedItemProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.Vehicle,
                                            static (ProductionVehiclesPageViewModel vm, SimpleDto value) => vm.TemporaryFilters!.Vehicle = value),
                                        new ComboBoxEdit
                                        {
                                            LabelText = "Водитель",
                                            DisplayMember = "Name"
                                        }
                                        .Row(1)
                                        .Bind(ComboBoxEdit.ItemsSourceProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.Drivers)
                                        .Bind(ComboBoxEdit.SelectedItemProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.Driver,
                                            static (ProductionVehiclesPageViewModel vm, SimpleDto value) => vm.TemporaryFilters!.Driver = value),
                                        new ComboBoxEdit
                                        {
                                            LabelText = "Транспорт выпущен",
                                            DisplayMember = "Name"
                                        }
                                        .Row(2)
                                        .Bind(ComboBoxEdit.ItemsSourceProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.RideReleases)
                                        .Bind(ComboBoxEdit.SelectedItemProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.RideRelease,
                                            static (ProductionVehiclesPageViewModel vm, SimpleDto value) => vm.TemporaryFilters!.RideRelease = value),
                                        new ComboBoxEdit
                                        {
                                            LabelText = "Начало поездки",
                                            DisplayMember = "Name"
                                        }
                                        .Row(3)
                                        .Bind(ComboBoxEdit.ItemsSourceProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.TimeIntervals)
                                        .Bind(ComboBoxEdit.SelectedItemProperty,
                                            static (ProductionVehiclesPageViewModel vm) => vm.TemporaryFilters!.TimeInterval,
                                            static (ProductionVehiclesPageViewModel vm, SimpleDto value) => vm.TemporaryFilters!.TimeInterval = value)
                                    }
                                }
                            }
                        }
                    },

                    new DXButton
                    {
                        Style = GetStyle("PrimaryButton"),
                        Content = "Применить фильтры"
                    }
                    .Bind(DXButton.CommandProperty,
                        static (ProductionVehiclesPageViewModel vm) => vm.ApplyFiltersCommand)
                }
            }
        }
        .Bind(BindableObject.BindingContextProperty, nameof(BindingContext), source: ZenbeDor);
        
        // The scroll view's BindingContext binding targets ZenbeDor's BindingContext property
        // rather than copying a value. If ZenbeDor later gets a different context, this content
        // follows it.
        page.Content = scrollView;
        // The page is returned without being shown. Displaying it is left to the caller.
        return page;
    }

    /// <summary>
    /// The lookup first tries the Resources of ProductionVehiclesPage, not those of the filters
    /// page being built, and falls back to the application's resources. For example, a key missing
    /// from the page, such as "PrimaryButton", is taken from Application.Current. If the key is in
    /// neither dictionary, the application indexer throws instead of returning null. A resource
    /// that is not a Style fails at the cast. Application.Current is dereferenced with "!", so the
    /// app must already be running.
    /// </summary>
    private Style GetStyle(string key) =>
        (Style)(Resources.TryGetValue(key, out var value) ? value : Application.Current!.Resources[key]);
}
