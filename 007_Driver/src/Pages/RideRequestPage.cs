/*
 * Builds the ride-request page entirely in code: a grid with a header row 17 high and a scrolling
 * column of ride details and three buttons, all bound to the view model given to the constructor.
 * The busy indicator spans both rows above everything else. Every button is disabled while the
 * view model is busy, so no command can be started again while one is running. Styles, the header
 * template and the converter are taken from the application's resources, not the page's.
 */
using DevExpress.Maui.Core;
using Driver.Templates;
using Driver.ViewModels;

namespace Driver.Pages;

/// <summary>
/// A new ride offered to the driver (from the push "calvirel.ride.request.id"): where and when,
/// the navigator, and accept or reject.
/// </summary>
public class RideRequestPage : ContentPage
{
    public RideRequestPage(RideRequestPageViewModel vm)
    {
        SetBinding(TitleProperty, new Binding(nameof(RideRequestPageViewModel.Title)));

        var root = new Grid
        {
            RowDefinitions = { new RowDefinition(new GridLength(17)), new RowDefinition(GridLength.Star) }
        };

        // The header sits in row 0, the grid's default row.
        var header = new Header { ControlTemplate = (ControlTemplate)GetResource("Header") };
        root.Children.Add(header);

        var busyIndicator = new ActivityIndicator
        {
            ZIndex = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        // Spanning both rows with ZIndex 1 keeps the spinner centred on the whole page and drawn
        // over the content.
        Grid.SetRowSpan(busyIndicator, 2);
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
        root.Children.Add(busyIndicator);

        var stack = new VerticalStackLayout { Spacing = 8, Margin = new Thickness(0, 0, 0, 16) };
        stack.Children.Add(CreateLabel("PrimaryLabelBold", "Ride.RideType"));
        // Shows the day, the full month name and the 24-hour time; the month name follows the
        // current culture.
        stack.Children.Add(CreateLabel("PrimaryLabel", "Ride.DtStart", "{0:d MMMM, HH:mm}"));
        stack.Children.Add(CreateLabel("SecondaryLabel", "Ride.AddressStart"));
        stack.Children.Add(CreateLabel("SecondaryLabel", "Ride.AddressEnd"));
        stack.Children.Add(CreateLabel("SecondaryLabel", "Ride.VehicleWithColor"));
        stack.Children.Add(CreateButton("SecondaryButton", "Открыть навигатор", nameof(RideRequestPageViewModel.OpenNavigatorCommand)));
        stack.Children.Add(CreateButton("PrimaryButton", "Принять", nameof(RideRequestPageViewModel.AcceptRideCommand)));
        stack.Children.Add(CreateButton("SecondaryButton", "Отклонить", nameof(RideRequestPageViewModel.RejectRideCommand)));

        var scrollView = new ScrollView { Content = stack };
        Grid.SetRow(scrollView, 1);
        root.Children.Add(scrollView);

        Content = root;
        // Set last, once every binding exists. The children inherit this context, so their paths
        // resolve against the view model.
        BindingContext = vm;
    }

    private Label CreateLabel(string style, string path, string? stringFormat = null)
    {
        var label = new Label { Style = (Style)GetResource(style) };
        label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: stringFormat));
        return label;
    }

    private DXButton CreateButton(string style, string text, string commandPath)
    {
        var button = new DXButton { Style = (Style)GetResource(style), Content = text };
        button.SetBinding(DXButton.CommandProperty, new Binding(commandPath));
        button.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: (IValueConverter)GetResource("InvertedBoolConverter")));
        return button;
    }

    private static object GetResource(string key) => Application.Current!.Resources[key];
}
