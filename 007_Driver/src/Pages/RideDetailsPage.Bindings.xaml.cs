/*
 * Declares typed bindings for the ride details page, each mapping a RideDetailsPageViewModel to a
 * view-model property, a property of its Ride, or a command. The fields are readonly instance
 * members initialized during construction, so every page instance gets its own set. Several fields
 * repeat the same path under numbered names, since each instance can serve only one view.
 */
namespace Driver.Pages;

using Driver.ViewModels;

public partial class RideDetailsPage : ContentPage
{
    /// <summary>
    /// Binding.Create with a lambda builds a typed binding whose path is checked at compile time
    /// and needs no runtime reflection. Renaming a view-model property breaks the build instead of
    /// silently blanking the field. A binding applies to one view only, so each page builds its own.
    /// The static lambdas capture nothing, so no page or view model is held by them.
    /// </summary>
    private readonly BindingBase StartTimeBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.DtStart);

    /// <summary>
    /// BusyBinding1 and BusyBinding2 share the IsBusy path; two instances exist so two views can
    /// each follow the busy flag.
    /// </summary>
    private readonly BindingBase BusyBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.IsBusy);

    private readonly BindingBase BusyBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.IsBusy);

    /// <summary>
    /// The path runs through Ride, so it reads IsDriversCash from whichever ride object the view
    /// model holds when the binding evaluates.
    /// </summary>
    private readonly BindingBase DriversCashBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsDriversCash);

    private readonly BindingBase RideTypeBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RideType);

    private readonly BindingBase PointsBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.Points);

    /// <summary>
    /// Binds the command object itself, so the target receives OpenNavigatorCommand rather than a
    /// display value.
    /// </summary>
    private readonly BindingBase OpenNavigatorBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.OpenNavigatorCommand);

    private readonly BindingBase VehicleWithColorBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleWithColor);

    private readonly BindingBase VehicleNumPlacesBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleNumPlaces);

    private readonly BindingBase VehicleFullNumberBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.VehicleFullNumber);

    private readonly BindingBase WayBillNumberBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.WayBillNumber);

    /// <summary>
    /// RepairBinding1 through RepairBinding6 all read Ride.IsRepair; six separate instances let six
    /// views react to the same flag.
    /// </summary>
    private readonly BindingBase RepairBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private readonly BindingBase RepairBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private readonly BindingBase PassengersTypeNameBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RouteUnitPassengersTypeName);

    private readonly BindingBase RepairBinding3 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private readonly BindingBase RepairBinding4 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private readonly BindingBase RepairBinding5 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    private readonly BindingBase ClientNameBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.ClientName);

    private readonly BindingBase RepairBinding6 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRepair);

    /// <summary>
    /// Two HasRouteComment instances let two views follow that flag, while RouteCommentaryBinding
    /// supplies the comment text itself.
    /// </summary>
    private readonly BindingBase HasRouteCommentBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasRouteComment);

    private readonly BindingBase HasRouteCommentBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasRouteComment);

    private readonly BindingBase RouteCommentaryBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.RouteUnitCommentary);

    /// <summary>
    /// HasComment is likewise bound twice for two views, alongside CommentBinding, which carries
    /// Ride.Comment.
    /// </summary>
    private readonly BindingBase HasCommentBinding1 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasComment);

    private readonly BindingBase HasCommentBinding2 = Binding.Create(static (RideDetailsPageViewModel vm) => vm.HasComment);

    private readonly BindingBase CommentBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.Comment);

    private readonly BindingBase RideRetailBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.Ride.IsRideRetail);

    /// <summary>
    /// Like OpenNavigatorBinding, this hands the CallClientCommand object to its target view.
    /// </summary>
    private readonly BindingBase CallClientBinding = Binding.Create(static (RideDetailsPageViewModel vm) => vm.CallClientCommand);
}
