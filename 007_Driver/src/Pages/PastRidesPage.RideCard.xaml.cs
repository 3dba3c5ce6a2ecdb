using Driver.ViewModels;

namespace Driver.Pages;

public partial class PastRidesPage : ContentPage
{
    public PastRidesPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Builds one trip card for a list item template; every binding here is relative to the item's
    /// binding context, a RideViewModel.
    /// </summary>
    object LoadDataTemplate()
    {
        var tapGesture = new TapGestureRecognizer();
        // The item's context is the ride, not the page view model, so the command is found on the
        // nearest ancestor whose binding context is a PastRidesPageViewModel.
        tapGesture.SetBinding(
            TapGestureRecognizer.CommandProperty,
            new Binding(
                path: nameof(PastRidesPageViewModel.OpenRideDetailCommand),
                source: new RelativeBindingSource(
                    RelativeBindingSourceMode.FindAncestorBindingContext,
                    ancestorType: typeof(PastRidesPageViewModel))));
        // Path "." passes the whole ride item as the command parameter, so the command receives
        // the tapped ride itself.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

        var headerGrid = new Grid
        {
            ColumnSpacing = 8,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };

        // This icon and the repair icon share column 0; their IsVisible bindings are inverse on
        // IsRepair, so exactly one of them shows for any ride.
        var rideTypeIcon = new Image
        {
            WidthRequest = 24,
            HeightRequest = 24,
        };
        Grid.SetColumn(rideTypeIcon, 0);
        rideTypeIcon.SetBinding(
            VisualElement.IsVisibleProperty,
            new Binding(
                nameof(RideViewModel.IsRepair),
                converter: (IValueConverter)FindResource("InvertedBoolConverter")));
        // The icon source is chosen by a converter from the IsConst flag rather than from a path
        // to an image.
        rideTypeIcon.SetBinding(
            Image.SourceProperty,
            new Binding(
                nameof(RideViewModel.IsConst),
                converter: (IValueConverter)FindResource("ConstRetailIconConverter")));
        headerGrid.Children.Add(rideTypeIcon);

        var repairIcon = new Image
        {
            WidthRequest = 24,
            HeightRequest = 24,
        };
        Grid.SetColumn(repairIcon, 0);
        // Visible only for repair rides, where the image comes from the repair area id instead of
        // IsConst.
        repairIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(RideViewModel.IsRepair)));
        repairIcon.SetBinding(
            Image.SourceProperty,
            new Binding(
                nameof(RideViewModel.RepairAreaTypeRepairAreaId),
                converter: (IValueConverter)FindResource("RepairAreaTypeConverter")));
        headerGrid.Children.Add(repairIcon);

        var rideTypeLabel = new Label
        {
            Style = (Style)FindResource("PrimaryLabelBold"),
            HorizontalOptions = LayoutOptions.Start,
            LineBreakMode = LineBreakMode.TailTruncation,
        };
        Grid.SetColumn(rideTypeLabel, 1);
        rideTypeLabel.SetBinding(Label.TextProperty, new Binding(nameof(RideViewModel.RideType)));
        headerGrid.Children.Add(rideTypeLabel);

        var timeLabel = new Label
        {
            HorizontalOptions = LayoutOptions.End,
            Style = (Style)FindResource("SecondaryLabel"),
        };
        Grid.SetColumn(timeLabel, 2);
        timeLabel.SetBinding(Label.TextProperty, new Binding(nameof(RideViewModel.Time)));
        headerGrid.Children.Add(timeLabel);

        // The outer grid applies the 16 horizontal padding so the header lines up with the route
        // text, while the separator below stays full width.
        var headerContainer = new Grid
        {
            Padding = new Thickness(16, 0),
            Children = { headerGrid }
        };

        var separator = new BoxView
        {
            Style = (Style)FindResource("DefaultBox"),
            HeightRequest = 1,
            Margin = new Thickness(0, 8, 0, 0)
        };

        // Three columns per row: marker, address filling the remaining width, and time sized to
        // its content at the right edge.
        var routeGrid = new Grid
        {
            Margin = new Thickness(0, 0, 16, 0),
            RowSpacing = 8,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            }
        };

        // Markers get 16 on each side, so column 0 is 44 wide (12 + 16 + 16), which sets where the
        // address text begins.
        Image CreatePointMarker(int row)
        {
            var marker = new Image
            {
                Margin = new Thickness(16, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 12,
                HeightRequest = 12,
                Source = ImageSource.FromFile("circle"),
            };
            Grid.SetRow(marker, row);
            Grid.SetColumn(marker, 0);
            return marker;
        }

        routeGrid.Children.Add(CreatePointMarker(0));
        routeGrid.Children.Add(CreatePointMarker(1));

        var addressStartLabel = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            Style = (Style)FindResource("SecondaryLabel"),
        };
        Grid.SetRow(addressStartLabel, 0);
        Grid.SetColumn(addressStartLabel, 1);
        addressStartLabel.SetBinding(Label.TextProperty, new Binding(nameof(RideViewModel.AddressStart)));
        routeGrid.Children.Add(addressStartLabel);

        var addressEndLabel = new Label
        {
            Style = (Style)FindResource("SecondaryLabel"),
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetRow(addressEndLabel, 1);
        Grid.SetColumn(addressEndLabel, 1);
        addressEndLabel.SetBinding(Label.TextProperty, new Binding(nameof(RideViewModel.AddressEnd)));
        routeGrid.Children.Add(addressEndLabel);

        var startTimeLabel = new Label
        {
            Style = (Style)FindResource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Padding = new Thickness(8, 0, 0, 0),
        };
        Grid.SetRow(startTimeLabel, 0);
        Grid.SetColumn(startTimeLabel, 2);
        // Only hours and minutes in 24-hour form are shown; the date part of DtStart is dropped.
        startTimeLabel.SetBinding(
            Label.TextProperty,
            new Binding(nameof(RideViewModel.DtStart), stringFormat: "{0:HH:mm}"));
        routeGrid.Children.Add(startTimeLabel);

        var endTimeLabel = new Label
        {
            Style = (Style)FindResource("PrimaryLabelBold"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Padding = new Thickness(8, 0, 0, 0),
        };
        Grid.SetRow(endTimeLabel, 1);
        Grid.SetColumn(endTimeLabel, 2);
        endTimeLabel.SetBinding(
            Label.TextProperty,
            new Binding(nameof(RideViewModel.DtEnd), stringFormat: "{0:HH:mm}"));
        routeGrid.Children.Add(endTimeLabel);

        // The tap recognizer sits on the border, so a tap anywhere on the card, including padding,
        // runs the command.
        return new Border
        {
            Style = (Style)FindResource("DefaultBorder"),
            GestureRecognizers = { tapGesture },

            Content = new VerticalStackLayout
            {
                Margin = new Thickness(0, 16),
                Spacing = 8,

                Children =
                {
                    headerContainer,
                    separator,
                    routeGrid
                }
            }
        };
    }

#if PIECE_REPEAT // the same FindResource is built from PastRidesPage.Layout.xaml.cs.
    /// <summary>
    /// Page resources take precedence over application resources for the same key. A key missing
    /// from both throws from the application dictionary lookup rather than returning null.
    /// </summary>
    object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        return Application.Current.Resources[key];
    }
#endif
}
