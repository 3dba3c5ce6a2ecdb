using Common.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using Driver.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// The menu's sections that depend on the logged-in employee's rights; each flag is read again
/// whenever the rights change.
/// </summary>
public partial class ShellViewModel : ObservableObject
{
    private readonly IPermissionService _permissionService;

    [ObservableProperty]
    private bool _showTransportInspection;

    /// <summary>
    /// The fleet and its failures: no right of its own, so the failure rights open it.
    /// </summary>
    [ObservableProperty]
    private bool _showAutoModule;

    [ObservableProperty]
    private bool _showContacts;

    [ObservableProperty]
    private bool _showDocuments;

    [ObservableProperty]
    private bool _showProductionVehicles;

    [ObservableProperty]
    private bool _showTickets;

    [ObservableProperty]
    private bool _showFinances;

    public ShellViewModel(IPermissionService permissionService)
    {
        _permissionService = permissionService;
        _permissionService.PermissionChanged += (_, _) => RefreshMenu();
        RefreshMenu();
    }

    private void RefreshMenu()
    {
        ShowTransportInspection = Can(PermissionFunctionEnum.MobileAppShowTransportInspection);
        ShowAutoModule = Can(PermissionFunctionEnum.CanFixFailures) || Can(PermissionFunctionEnum.MobileAppShowAllFailures);
        ShowContacts = Can(PermissionFunctionEnum.MobileAppShowContacts);
        ShowDocuments = Can(PermissionFunctionEnum.MobileAppShowDocuments);
        ShowProductionVehicles = Can(PermissionFunctionEnum.MobileAppShowProductionVehicles)
                                 || Can(PermissionFunctionEnum.MobileAppShowProductionVehiclesToDrivers);
        ShowTickets = Can(PermissionFunctionEnum.MobileAppShowTickets);
        ShowFinances = Can(PermissionFunctionEnum.MobileAppShowFinances);
    }

    private bool Can(PermissionFunctionEnum function) => _permissionService.CheckPermissionFunction(function);
}
