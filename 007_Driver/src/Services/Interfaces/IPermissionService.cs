using Common.Enums;

namespace Driver.Services.Interfaces;

/// <summary>
/// The logged-in employee's rights in the mobile app, as PermissionService keeps them.
/// </summary>
public interface IPermissionService
{
    event EventHandler PermissionChanged;

    Task RefreshPermissions();

    bool CheckPermissionFunction(PermissionFunctionEnum function);
}
