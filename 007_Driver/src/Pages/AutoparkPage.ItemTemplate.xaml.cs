using Driver.ViewModels;
using CALVIREL.Common;
using Shared.Controls;

namespace Driver.Pages;

public partial class AutoparkPage : ContentPage
{
#if PIECE_REPEAT
    public AutoparkPage()
    {
        InitializeComponent();
    }
#endif

    /// <summary>
    /// Looks in the page's own resources first, then falls back to the application-wide dictionary,
    /// so a page-level entry overrides an app one. The indexer throws when neither dictionary holds
    /// the key.
    /// </summary>
    private object FindResource(string key) =>
        Resources.TryGetValue(key, out var value) ? value : Application.Current!.Resources[key];

    /// <summary>
    /// Builds one card per vehicle. The factory runs for each realized cell, so every control and
    /// gesture recognizer here belongs to a single card and is never shared between cards.
    /// </summary>
    private DataTemplate LoadItemTemplate() =>
        new DataTemplate(() =>
        {
            var border = new Border
            {
                Style = (Style)FindResource("DefaultBorder"),
                Padding = new(0, 16d)
            };

            var mainLayout = new VerticalStackLayout
            {
                Spacing = 16d
            };

            var openDetailsTap = new TapGestureRecognizer();
            // A cell's binding context is the vehicle item, so the command has to be found on the
            // nearest ancestor whose binding context is an AutoparkPageViewModel. Binding it
            // directly would look for the command on the item instead.
            openDetailsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(path: "OpenAutoDetailsCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                ancestorType: typeof(AutoparkPageViewModel))));
            // Passes the whole item as the parameter, so the command knows which vehicle was
            // tapped.
            openDetailsTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            // The details tap is attached only to this layout, so taps on the failure link below
            // it don't also open the details.
            var detailsLayout = new VerticalStackLayout
            {
                Margin = new(16d, 0),
                Spacing = 8d,
                GestureRecognizers =
                {
                    openDetailsTap,
                }
            };

            // The star column takes the remaining width and gives the model name whatever the
            // auto-sized plate badge leaves. Tail truncation keeps a long name from pushing the
            // badge off the card.
            var grid = new Grid
            {
                ColumnDefinitions =
                    [new(GridLength.Star), new(GridLength.Auto)]
            };

            var autoTransportModelLabel = new Label
            {
                Style = (Style)FindResource("PrimaryLabelBold"),
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
            };
            autoTransportModelLabel.SetBinding(Label.TextProperty, "VehicleTransportModelName");

            grid.Add(autoTransportModelLabel, 0);

            var numberBorder = new Border()
            {
                Style = (Style)FindResource("NumberBorder"),
                Padding = new(5d, 3d),
            };

            var numberLayout = new HorizontalStackLayout();

            var transporntTypeImage = new CalvirelImage
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Margin = new(0, 0, 4d, 0),
                TintColor = FindResource("Primary") as Color
            };
            // Maps the transport type id to an icon through the shared converter. The "0"
            // parameter is passed through to that converter as it stands.
            transporntTypeImage.SetBinding(Image.SourceProperty, new Binding(
                path: "VehicleTransportModelTransportTypeId",
                converter: FindResource("TransportTypeConverter") as IValueConverter,
                converterParameter: "0"));

            numberLayout.Add(transporntTypeImage);

            var vehcileNumberLabel = new Label
            {
                Style = (Style)FindResource("PrimaryLabelBold"),
                FontSize = 12d,
                VerticalOptions = LayoutOptions.Center,
            };
            vehcileNumberLabel.SetBinding(Label.TextProperty, "VehicleFullNumber");

            numberLayout.Add(vehcileNumberLabel);
            numberBorder.Content = numberLayout;

            grid.Add(numberBorder, 1);

            detailsLayout.Add(grid);

            // Reuses the grid and badge variables for the second row. Each one is a new instance,
            // so the first row keeps its own controls.
            grid = new Grid
            {
                ColumnDefinitions =
                    [new(GridLength.Star), new(GridLength.Auto)]
            };

            var yearLabel = new Label
            {
                Style = (Style)FindResource("SecondaryLabel"),
                VerticalOptions = LayoutOptions.Center,
            };
            yearLabel.SetBinding(Label.TextProperty, "SeatsAndYear");

            grid.Add(yearLabel, 0);

            numberBorder = new Border()
            {
                Style = (Style)FindResource("NumberBorder"),
                Padding = new(5d, 3d),
            };

            numberLayout = [];

            var errorsCountImage = new Image
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Margin = new(0, 0, 4d, 0),
                Source = ImageSource.FromFile("menu_failures")
            };

            numberLayout.Add(errorsCountImage);

            var errorsCountLabel = new Label
            {
                Style = (Style)FindResource("PrimaryLabelBold"),
                FontSize = 12d,
                VerticalOptions = LayoutOptions.Center,
            };
            errorsCountLabel.SetBinding(Label.TextProperty, "VehicleFailuresCount");

            numberLayout.Add(errorsCountLabel);
            numberBorder.Content = numberLayout;

            grid.Add(numberBorder, 1);

            detailsLayout.Add(grid);

            mainLayout.Add(detailsLayout);
            mainLayout.Add(new BoxView()
            {
                Style = (Style)FindResource("DefaultBox"),
                HeightRequest = 1,
                Margin = new(0, 0, 0, -4d)
            });

            var addFailureTap = new TapGestureRecognizer();
            addFailureTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(path: "AddFailureCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                ancestorType: typeof(AutoparkPageViewModel))));
            // Like the details tap, this passes the vehicle item to AddFailureCommand on the page
            // view model.
            addFailureTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            mainLayout.Add(new VerticalStackLayout()
            {
                GestureRecognizers =
                {
                    addFailureTap,
                },
                Children =
                {
                    new Label()
                    {
                        Text = "Добавить неисправность",
                        TextColor = (Color)FindResource("Primary"),
                        Style = (Style)FindResource("PrimaryLabelBold"),
                        HorizontalOptions = LayoutOptions.Center,
                    }
                }
            });

            border.Content = mainLayout;

            return border;
        });
}
