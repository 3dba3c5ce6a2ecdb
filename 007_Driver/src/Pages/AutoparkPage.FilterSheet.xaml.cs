/*
 * Builds the autopark filter sheet in code and wires every control to the page's view model.
 * Grouping and sort-direction radio groups, three combo boxes and paired range editors for year,
 * seats and purchase date all write into properties under TemporaryFilters through string paths
 * built with nameof. The apply button is bound to ApplyFiltersCommand. The sheet's root takes its
 * BindingContext from ZenbeDor, and child controls inherit that context, so the relative paths
 * resolve on the view model. The file-scoped ViewExtensions helpers set a binding, a grid cell or
 * a radio group on a control and return that same control, so the whole tree can be written as one
 * nested initializer.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class AutoparkPage : ContentPage
{
    /// <summary>
    /// Only loads the XAML half of this partial class. The filter sheet is built on demand by
    /// LoadFilteringUITemplate, not here.
    /// </summary>
    public AutoparkPage()
	{
		// The Binding in LoadFilteringUITemplate takes ZenbeDor as its source at the moment the
		// sheet is built. If ZenbeDor is still null at that point, the sheet has no source to take
		// its BindingContext from.
		InitializeComponent();
	}

    /// <summary>
    /// Builds the filter sheet in code as a page of its own. Its BindingContext is bound to
    /// ZenbeDor's BindingContext, so every path below, such as "TemporaryFilters.YearFrom",
    /// resolves against the same view model the list uses. If that binding is removed, every
    /// control on the sheet binds to nothing and the apply button does nothing.
    /// </summary>
    object LoadFilteringUITemplate() => new ContentPage
    {
        Title = "Фильтры",
        Content = new ScrollView()
        {
            Padding = new Thickness(0, 16, 0, 0),
            Content = new VerticalStackLayout()
            {
                Spacing = 16,
                Children =
                {
                    new Label
                    {
                        // Each titled section pairs a bold label with a bordered panel. Every
                        // style is read from Application.Current.Resources by key and cast to
                        // Style. A key missing from the resources throws when the sheet is built.
                        // The ! only silences the nullability warning and does not guard against a
                        // null Application.Current.
                        Text = "Группировка транспорта",
                        Style = (Style)Application.Current!.Resources["PrimaryLabelBold"]
                    },
                    new Border
                    {
                        Padding = new Thickness(16, 8),
                        Style = (Style)Application.Current!.Resources["DefaultBorder"],
                        Content = new VerticalStackLayout
                        {
                            Children =
                            {
                                new RadioButton
                                {
                                    // RadioButtonGroup.SelectedValue on the enclosing layout takes
                                    // the Value of the checked button, and its binding is two-way
                                    // by default. Picking "По производителю" therefore sets
                                    // TemporaryFilters.SelectionGroupType to
                                    // "VehicleTransportModelTransportManufacturerName", and
                                    // setting that property from the view model checks the
                                    // matching button. If the property holds a string that matches
                                    // no Value, no button is checked. The Value strings must stay
                                    // in step with whatever reads SelectionGroupType.
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По типу",
                                    Value = "TransportType"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По категории",
                                    Value = "Category"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По производителю",
                                    Value = "VehicleTransportModelTransportManufacturerName"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По году выпуска",
                                    Value = "Year"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По числу мест",
                                    Value = "Seats"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По дате покупки",
                                    Value = "VehicleDatePurchaseDate"
                                },
                            }
                        }
                        .Group("group_type")
                        .Bind(
                            RadioButtonGroup.SelectedValueProperty,
                            nameof(AutoparkPageViewModel.TemporaryFilters) + "." +
                            nameof(AutoparkPageViewModel.TemporaryFilters.SelectionGroupType)
                        )
                    },
                    new Label
                    {
                        Text = "Сортировка транспорта",
                        Style = (Style)Application.Current!.Resources["PrimaryLabelBold"]
                    },
                    new Border
                    {
                        Padding = new Thickness(16, 8),
                        Style = (Style)Application.Current!.Resources["DefaultBorder"],
                        Content = new VerticalStackLayout
                        {
                            Children =
                            {
                                new RadioButton
                                {
                                    // This second group writes "Ascending" or "Descending" into
                                    // SelectionOrderType. It uses its own group name,
                                    // "order_type", so checking a direction never unchecks the
                                    // grouping choice, and the reverse holds too.
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По возрастанию",
                                    Value = "Ascending"
                                },
                                new RadioButton
                                {
                                    Style = (Style)Application.Current!.Resources["PrimaryRadioButton"],
                                    Content = "По убыванию",
                                    Value = "Descending"
                                },
                            }
                        }
                        .Group("order_type")
                        .Bind(
                            RadioButtonGroup.SelectedValueProperty,
                            nameof(AutoparkPageViewModel.TemporaryFilters) + "." +
                            nameof(AutoparkPageViewModel.TemporaryFilters.SelectionOrderType)
                        )
                    },
                    new VerticalStackLayout
                    {
                        Spacing = 16,
                        Children = 
                        {
                            new Label
                            {
                                // The filter grid has four Auto rows. The three combo boxes take
                                // rows 0–2 and the nested range grid takes row 3. Each Row call
                                // sets the attached Grid.Row value on its child, so a child left
                                // without one would fall into row 0 and overlap the first combo
                                // box.
                                Text = "Фильтрация транспорта",
                                Style = (Style)Application.Current!.Resources["PrimaryLabelBold"]
                            },
                            new Border
                            {
                                Padding = 16,
                                Style = (Style)Application.Current!.Resources["DefaultBorder"],
                                Content = new Grid
                                {
                                    RowDefinitions =
                                    {
                                        new RowDefinition(GridLength.Auto),
                                        new RowDefinition(GridLength.Auto),
                                        new RowDefinition(GridLength.Auto),
                                        new RowDefinition(GridLength.Auto),
                                    },
                                    RowSpacing = 8,
                                    Children =
                                    {
                                        new ComboBoxEdit
                                        {
                                            // ItemsSource comes from a list on the view model,
                                            // while SelectedItem is bound to a property on
                                            // TemporaryFilters. That property receives the chosen
                                            // item object itself, so its type must accept the
                                            // list's items. DisplayMember "Name" means each item
                                            // needs a Name property for text to show. The same
                                            // pattern is used for Manufacturers and ShowCarsList
                                            // below.
                                            LabelText = "Тип транспорта",
                                            DisplayMember = "Name",
                                        }.Row(0)
                                         .Bind(
                                            ComboBoxEdit.ItemsSourceProperty,
                                            nameof(AutoparkPageViewModel.TransportTypes)
                                        )
                                         .Bind(
                                              ComboBoxEdit.SelectedItemProperty,
                                              nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.TransportType)
                                         ),
                                        new ComboBoxEdit
                                        {
                                            LabelText = "Производитель",
                                            DisplayMember = "Name"
                                        }.Row(1).Bind(
                                            ComboBoxEdit.ItemsSourceProperty,
                                            nameof(AutoparkPageViewModel.Manufacturers)
                                        ).Bind(
                                            ComboBoxEdit.SelectedItemProperty,
                                            nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.Manufacturer)
                                        ),
                                        new ComboBoxEdit
                                        {
                                            LabelText = "Показывать легковые ТС",
                                            DisplayMember = "Name"
                                        }.Row(2).Bind(
                                            ComboBoxEdit.ItemsSourceProperty,
                                            nameof(AutoparkPageViewModel.ShowCarsList)
                                        ).Bind(
                                            ComboBoxEdit.SelectedItemProperty,
                                            nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.ShowCars)
                                         ),
                                        new Grid
                                        {
                                            ColumnDefinitions = 
                                            {
                                                new ColumnDefinition(GridLength.Star),
                                                new ColumnDefinition(GridLength.Star),
                                            },
                                            RowDefinitions =
                                            {
                                                new RowDefinition(GridLength.Auto),
                                                new RowDefinition(GridLength.Auto),
                                                new RowDefinition(GridLength.Auto),
                                            },
                                            RowSpacing = 8,
                                            ColumnSpacing = 8,
                                            Children =
                                            {
                                                new TextEdit
                                                {
                                                    // The range editors sit in a 2×3 grid with two equal
                                                    // star columns, "from" in column 0 and "to" in
                                                    // column 1. Keyboard.Numeric only selects the
                                                    // on-screen keyboard and does not validate what
                                                    // reaches YearFrom and the other text-bound
                                                    // properties. The date editors in row 2 use
                                                    // DisplayFormat "dd.MM.yyyy", so 5 March 2021
                                                    // appears as 05.03.2021. They bind DateProperty
                                                    // directly to DatePurchaseFrom and DatePurchaseTo.
                                                    LabelText = "Год выпуска от",
                                                    IsLabelFloating = false,
                                                    Keyboard = Keyboard.Numeric,
                                                }.Row(0).Column(0).Bind(
                                                    TextEdit.TextProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.YearFrom)
                                                ),
                                                new TextEdit
                                                {
                                                    LabelText = "Год выпуска до",
                                                    IsLabelFloating = false,
                                                    Keyboard = Keyboard.Numeric
                                                }.Row(0).Column(1).Bind(
                                                    TextEdit.TextProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.YearTo)
                                                ),
                                                new TextEdit
                                                {
                                                    LabelText = "Число мест от",
                                                    IsLabelFloating = false,
                                                    Keyboard = Keyboard.Numeric
                                                }.Row(1).Column(0).Bind(
                                                    TextEdit.TextProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.NumPlacesFrom)
                                                ),
                                                new TextEdit
                                                {
                                                    LabelText = "Число мест до",
                                                    IsLabelFloating = false,
                                                    Keyboard = Keyboard.Numeric
                                                }.Row(1).Column(1).Bind(
                                                    TextEdit.TextProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.NumPlacesTo)
                                                ),

                                                new DateEdit
                                                {
                                                    Style = (Style)Application.Current!.Resources["BaseDateEdit"],
                                                    LabelText = "Дата покупки от",
                                                    IsLabelFloating = false,
                                                    DisplayFormat = "dd.MM.yyyy"
                                                }.Row(2).Column(0).Bind(
                                                    DateEdit.DateProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.DatePurchaseFrom)
                                                ),
                                                new DateEdit
                                                {
                                                    Style = (Style)Application.Current!.Resources["BaseDateEdit"],
                                                    LabelText = "Дата покупки до",
                                                    IsLabelFloating = false,
                                                    DisplayFormat = "dd.MM.yyyy"
                                                }.Row(2).Column(1).Bind(
                                                    DateEdit.DateProperty,
                                                    nameof(AutoparkPageViewModel.TemporaryFilters) + "." + nameof(AutoparkPageViewModel.TemporaryFilters.DatePurchaseTo)
                                                )
                                            }
                                        }.Row(3)
                                    }
                                }
                            }
                        }

                    },
                    new DXButton
                    {
                        Style = (Style)Application.Current!.Resources["PrimaryButton"],
                        Content = "Применить фильтры"
                    }.Bind(
                        DXButton.CommandProperty,
                        nameof(AutoparkPageViewModel.ApplyFiltersCommand)
                     )
                }
            }
        }.Bind(
            BindingContextProperty,
            new Binding(nameof(BindingContext), source: ZenbeDor)
        )
    };
}

/// <summary>
/// The file modifier limits these extensions to this source file, so they cannot clash with other
/// Bind, Row or Group helpers in the project. Each helper is generic and returns the same T it was
/// given. A chain such as .Row(0).Column(0).Bind(...) therefore still yields a TextEdit or
/// ComboBoxEdit for the collection initializer.
/// </summary>
file static class ViewExtensions
{
    /// <summary>
    /// The path is relative to the target's BindingContext. Child controls inherit that context
    /// from the sheet's root page, so "TemporaryFilters.YearFrom" resolves as view model →
    /// TemporaryFilters → YearFrom.
    /// </summary>
    public static T Bind<T>(this T target, BindableProperty property, string path) where T : BindableObject
    {
        // SetBinding(property, path) wraps the path in a Binding that uses the property's default
        // mode. That makes the radio groups' SelectedValue two-way without naming a mode here.
        target.SetBinding(property, path);
        // Returning the target is what allows the call to sit inside an initializer list and be
        // followed by further helper calls.
        return target;
    }

    /// <summary>
    /// Takes a full BindingBase for cases where the source is not the inherited context, as with
    /// the sheet's root binding to ZenbeDor.
    /// </summary>
    public static T Bind<T>(this T target, BindableProperty property, BindingBase binding) where T : BindableObject
    {
        // Used only for the sheet root, where the source must be ZenbeDor instead of an inherited
        // context. The path-string overload has no way to express that source.
        target.SetBinding(property, binding);
        // Returns the ContentPage or other target unchanged, so the initializer can still assign
        // it as the lambda's result.
        return target;
    }

    /// <summary>
    /// The constraint is BindableObject rather than View because Grid.SetRow accepts any
    /// BindableObject. The stored value only takes effect when the object's parent is a Grid.
    /// </summary>
    public static T Row<T>(this T target, int row) where T : BindableObject
    {
        // Grid.Row is an attached property and rejects negative indexes with an ArgumentException.
        // Indexes 0–3 are used in the outer grid and 0–2 in the range grid, matching the row
        // definitions declared there.
        Grid.SetRow(target, row);
        // Returning the target lets .Column and .Bind follow in the same chain.
        return target;
    }

    /// <summary>
    /// Used only inside the two-column range grid, where 0 places a "from" editor and 1 places a
    /// "to" editor.
    /// </summary>
    public static T Column<T>(this T target, int column) where T : BindableObject
    {
        // Sets the attached Grid.Column value, which a Grid parent reads during layout. Like Row,
        // it rejects a negative index.
        Grid.SetColumn(target, column);
        // Returns the same editor so its Bind call can follow.
        return target;
    }

    /// <summary>
    /// Called on a layout, not on each button. Naming the layout makes every RadioButton inside it
    /// one mutually exclusive set and gives the layout the attached SelectedValue that the groups
    /// bind to.
    /// </summary>
    public static T Group<T>(this T target, string groupName) where T : BindableObject
    {
        // "group_type" and "order_type" must stay distinct. If both layouts shared a name, the six
        // grouping buttons and two order buttons would form one set, and only one of the eight
        // could be checked.
        RadioButtonGroup.SetGroupName(target, groupName);
        // Returns the layout so Bind can attach SelectedValue right after the group name is set.
        return target;
    }
}
