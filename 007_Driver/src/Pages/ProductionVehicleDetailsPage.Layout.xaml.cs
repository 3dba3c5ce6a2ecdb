/*
 * Builds the whole production vehicle details page in code, binding every control by string path
 * to whatever BindingContext the page receives. The page title, the busy spinner, the released
 * switch row, the vehicle, driver and client details, the route points and the action buttons all
 * read from that context. Taps and buttons only invoke the context's commands. Several sections
 * show or hide themselves from ProductionVehicle.Released or ProductionVehicle.IsRideRetail.
 */
using Driver.ViewModels;
using Microsoft.Maui.Graphics;

namespace Driver.Pages;

public partial class ProductionVehicleDetailsPage : ContentPage
{
    public ProductionVehicleDetailsPage()
    {
        // InitializeComponent must run first: BuildLayout then replaces Content, so anything the
        // markup set as content is overwritten.
        InitializeComponent();

        BuildLayout();
    }

    private void BuildLayout()
    {
        this.SetBinding(TitleProperty, "Title");

        var busyIndicator = new ActivityIndicator();
        // The same IsBusy value drives both properties, so the spinner is hidden when idle rather
        // than just stopped.
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
        busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");

        // The switch only shows Released: its Toggled event also fires when the bound value
        // changes, so the driver's tap on the row runs the view model command instead.
        var releasedSwitch = new Switch { InputTransparent = true };
        releasedSwitch.SetBinding(Switch.IsToggledProperty, "ProductionVehicle.Released");

        var switchRow = new HorizontalStackLayout { Children = { releasedSwitch } };
        var toggleTap = new TapGestureRecognizer();
        // No CommandParameter is bound, so the command receives null whenever the row is tapped.
        toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleIsReleasedSwitchCommand");
        switchRow.GestureRecognizers.Add(toggleTap);
        // The row is hidden when ShowProductionVehicles is false.
        switchRow.SetBinding(VisualElement.IsVisibleProperty, "ShowProductionVehicles");

        var vehicleLabel = new Label();
        vehicleLabel.SetBinding(Label.TextProperty, "ProductionVehicle.TransportWithNumber");
        var vehicleTap = new TapGestureRecognizer();
        vehicleTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoToVehicleCommand");
        vehicleLabel.GestureRecognizers.Add(vehicleTap);

        var driverNameLabel = new Label();
        driverNameLabel.SetBinding(Label.TextProperty, "ProductionVehicle.DriverName");

        var driverPhonesLayout = new VerticalStackLayout();
        BindableLayout.SetItemTemplate(driverPhonesLayout, new DataTemplate(() =>
        {
            var phoneLabel = new Label();
            // The "." path binds each phone label to the item itself, one label per entry in
            // DriverPhones; an empty collection shows no labels.
            phoneLabel.SetBinding(Label.TextProperty, ".");
            return phoneLabel;
        }));
        driverPhonesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ProductionVehicle.DriverPhones");

        var clientNameLabel = new Label();
        clientNameLabel.SetBinding(Label.TextProperty, "ProductionVehicle.OrderClientName");

        var orderTypeLabel = new Label();
        orderTypeLabel.SetBinding(Label.TextProperty, "ProductionVehicle.OrderOrderType");

        var releasedByLabel = new Label();
        // The "released by" text shows only while Released is true, and its parent layout below
        // follows the same value.
        releasedByLabel.SetBinding(VisualElement.IsVisibleProperty, "ProductionVehicle.Released");
        releasedByLabel.SetBinding(Label.TextProperty, "ProductionVehicle.RideReleasedByOn");

        var releasedLayout = new VerticalStackLayout { Children = { releasedByLabel } };
        releasedLayout.SetBinding(VisualElement.IsVisibleProperty, "ProductionVehicle.Released");

        var pointsView = new CollectionView();
        pointsView.SetBinding(VisualElement.IsVisibleProperty, "ProductionVehicle.Released");
        pointsView.SetBinding(ItemsView.ItemsSourceProperty, "ProductionVehicle.Points");

        var mapButton = new Button { Text = "Open map" };
        mapButton.SetBinding(Button.CommandProperty, "OpenMapCommand");
        // The command receives the whole ProductionVehicle object, not just its points.
        mapButton.SetBinding(Button.CommandParameterProperty, "ProductionVehicle");

        var callDispatcherButton = new Button { Text = "Call dispatcher" };
        callDispatcherButton.SetBinding(Button.CommandProperty, "CallDispatcherCommand");

        var callClientButton = new Button { Text = "Call client" };
        callClientButton.SetBinding(VisualElement.IsVisibleProperty, "ProductionVehicle.IsRideRetail");
        callClientButton.SetBinding(Button.CommandProperty, "CallClientCommand");

        var clientRow = new HorizontalStackLayout { Children = { callClientButton } };
        // The client call button and its row appear only for retail rides.
        clientRow.SetBinding(VisualElement.IsVisibleProperty, "ProductionVehicle.IsRideRetail");

        // Children appear top to bottom in this order.
        var detailsLayout = new VerticalStackLayout
        {
            Children =
            {
                switchRow,
                vehicleLabel,
                driverNameLabel,
                driverPhonesLayout,
                clientNameLabel,
                orderTypeLabel,
                releasedLayout,
                pointsView,
                mapButton,
                callDispatcherButton,
                clientRow
            }
        };

        // Both children share the single grid cell; busyIndicator is added last, so it is drawn
        // over the scrolling details while busy.
        Content = new Grid
        {
            Children =
            {
                new ScrollView { Content = detailsLayout },
                busyIndicator
            }
        };
    }
}
