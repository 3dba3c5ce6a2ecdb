namespace Driver.Pages;

using Driver.ViewModels;

public partial class RideDetailsPage : ContentPage
{
    /// <summary>
    /// Binding.Create with a lambda builds a typed binding whose path is checked at compile time
    /// and needs no runtime reflection. Renaming a view-model property breaks the build instead of
    /// silently blanking the field. These fields are static, so they are built once per type and
    /// shared by every page instance. The static lambdas capture nothing, so no page or view model
    /// is held by them.
    /// </summary>
    private static readonly BindingBase StartTimeBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.DtStart);

    /// <summary>
    /// The page keeps two separate IsBusy binding objects instead of reusing one. Keep one field
    /// per binding use when adding or removing uses.
    /// </summary>
    private static readonly BindingBase BusyBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.IsBusy);

    private static readonly BindingBase BusyBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.IsBusy);

    private static readonly BindingBase DriversCashBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsDriversCash);

    private static readonly BindingBase RideTypeBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RideType);

    /// <summary>
    /// The path runs through Ride, so these bindings read from whatever object Ride holds when it
    /// changes.
    /// </summary>
    private static readonly BindingBase PointsBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.Points);

    private static readonly BindingBase OpenNavigatorBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.OpenNavigatorCommand);

    private static readonly BindingBase VehicleWithColorBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleWithColor);

    private static readonly BindingBase VehicleNumPlacesBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleNumPlaces);

    private static readonly BindingBase VehicleFullNumberBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleFullNumber);

    private static readonly BindingBase WayBillNumberBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.WayBillNumber);

    /// <summary>
    /// IsRepair has six separate bindings. Changing how repair rides look may mean updating every
    /// use of the RepairBinding fields.
    /// </summary>
    private static readonly BindingBase RepairBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private static readonly BindingBase RepairBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private static readonly BindingBase PassengersTypeNameBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RouteUnitPassengersTypeName);

    private static readonly BindingBase RepairBinding3 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private static readonly BindingBase RepairBinding4 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private static readonly BindingBase RepairBinding5 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private static readonly BindingBase ClientNameBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.ClientName);

    private static readonly BindingBase RepairBinding6 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    /// <summary>
    /// HasRouteComment and HasComment come from the view model, not from Ride. Their logic lives
    /// outside this page.
    /// </summary>
    private static readonly BindingBase HasRouteCommentBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasRouteComment);

    private static readonly BindingBase HasRouteCommentBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasRouteComment);

    private static readonly BindingBase RouteCommentaryBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RouteUnitCommentary);

    private static readonly BindingBase HasCommentBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasComment);

    private static readonly BindingBase HasCommentBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasComment);

    private static readonly BindingBase CommentBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.Comment);

    private static readonly BindingBase RideRetailBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRideRetail);

    private static readonly BindingBase CallClientBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.CallClientCommand);
}
