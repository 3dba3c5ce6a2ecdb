/*
 * Shows the route details of an order. The parameterless constructor builds the page, binds the
 * load-data panel to the globally loaded order's route, and builds the waypoint row template in
 * code, looking up styles through FindStyle. The injecting constructor chains to it first, then
 * stores the services it receives. The shell sets Ride from the "ride" query parameter, but the
 * waypoint panel reads its data from the global order, not from Ride.
 */
using Common.DTO;
using Driver.BindingContexts;
using Microsoft.Extensions.Logging;
using BackOffice.API.Client;
using Driver.Services.Dispatcher;

namespace Driver.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(Ride), "ride")]
public partial class RideDetailsPage : ContentPage
{
    OrderRouteViewModel vm;

    OrderRouteDto? _ride;

    public OrderRouteDto Ride
    {
        get { return _ride; }
        set
        {
            _ride = value;
        }
    }
    public RideDetailsPage()
	{
		InitializeComponent();

        // The route reference is read once, here. If LoadedOrder is replaced afterwards, this
        // panel keeps showing the old route.
        panelLoadData.BindingContext = GlobalSetting.Instance.LoadedOrder.Route;

        // Each waypoint becomes a one-row grid with three columns: arrival time, a circle marker,
        // and the point name.
        lvWayPoints.ItemTemplate = new DataTemplate(() =>
        {
            var pointName = new Label()
            {
                Style = FindStyle("PrimaryLabelBold"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 8, 0),
            };

            // Arrival time is shown as hours and minutes, so 14:05:30 displays as "14:05". A null
            // DtArrival shows "..." instead.
            pointName.SetBinding(Label.TextProperty, new Binding
            {
                Path = "DtArrival",
                StringFormat = "{0:HH:mm}",
                TargetNullValue = "...",
            });

            var circle = new Microsoft.Maui.Controls.Image
            {
                Margin = new Thickness(0, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 12,
                HeightRequest = 12,
                Source = ImageSource.FromFile("circle"),
            };
            // Without a column set, pointName stays in column 0, the time column.
            Grid.SetColumn(circle, 1);

            var pointLabel = new Label()
            {
                Style = FindStyle("SecondaryLabel"),
                VerticalOptions = LayoutOptions.Center,
            };
            Grid.SetColumn(pointLabel, 2);

            pointLabel.SetBinding(Label.TextProperty, new Binding
            {
                Path = "PointName",
            });

            var grid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 8),
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = new GridLength(65) },       // Для времени
                    new ColumnDefinition { Width = GridLength.Auto },          // Для точки
                    new ColumnDefinition { Width = GridLength.Star }           // Для названия точки (остальная ширина)
                }                
            };

            grid.Children.Add(pointName);
            grid.Children.Add(circle);
            grid.Children.Add(pointLabel);

            return grid;
        });
    }

    /// <summary>
    /// Looks in the page's resources first, then in the application's. It returns null when the key
    /// is missing or does not hold a Style, which leaves the label without an explicit style.
    /// </summary>
    Style FindStyle(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var pageValue) && pageValue is Style pageStyle)
            return pageStyle;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue) && appValue is Style appStyle)
            return appStyle;
        return null;
    }

    OnlineRideManagement onlineRideManagement;
    IDialogService dialogService;
    OrderRouteViewModel OrderRouteViewModel;
    SalaryBack.Client.OrdersClient _ordersApiClient;

    /// <summary>
    /// Calls this() first, so the UI and bindings exist before the injected services are stored.
    /// </summary>
    public RideDetailsPage(
        OnlineRideManagement onlineRideManagement,
        IDialogService dialogService,
        OrderRouteViewModel vm,
        SalaryBack.Client.OrdersClient ordersApiClient) : this()
    {
        this.dialogService = dialogService;
        this.onlineRideManagement = onlineRideManagement;
        this.OrderRouteViewModel = vm;
        _ordersApiClient = ordersApiClient;
    }
}
