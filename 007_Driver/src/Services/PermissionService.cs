using BackOffice.API.Client.Abstractions;
using System;
using Driver.Services.Interfaces;
using Microsoft.Extensions.Caching.Memory;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Devices;
using Common.DTO;
using Common.Enums;
using Shared.Extensions;

namespace Driver.Services;

/// <summary>
/// Keeps the logged-in employee's permission list in a memory cache under the PermissionsCackeKey
/// key and raises PermissionChanged whenever that cached list is cleared or replaced. Callers must
/// run RefreshPermissions before CheckPermissionFunction can return true.
/// </summary>
public class PermissionService : IPermissionService
{
    private IApiService _apiService;
    private Microsoft.Maui.Storage.IPreferences _preferences;
    private IMemoryCache _cache;

    private static readonly PermissionEqualityComparer EqualityComparer = new();

    public PermissionService(IApiService apiService, Microsoft.Maui.Storage.IPreferences preferences, IMemoryCache cache)
    {
        _apiService = apiService;
        _preferences = preferences;
        _cache = cache;
    }

    public event EventHandler PermissionChanged;

    public async Task RefreshPermissions()
    {
        var employeeId = _preferences.Get<int>("LoggedEmployeeId", 0);
        // With no employee logged in, the cache is cleared and listeners are told to re-check, so
        // every function check then returns false.
        if (employeeId == 0)
        {
            _cache.Remove("PermissionsCackeKey");
            PermissionChanged?.Invoke(this, null);
            return;
        }

        var response = await _apiService.Permission()
            .ForEmployee(employeeId)
            .Safe();
        // A failed request leaves the cached list and the listeners untouched.
        if (!response.Success)
        {
            return;
        }

        // если авторизация пользователя протухла, то его сессия сбрасывается и происходит обновление разрешений
        if (response.DataCount == 0)
        {
            // Clearing the stored employee makes the recursive call take the no-employee branch,
            // which clears the cache and raises the event.
            _preferences.Remove("LoggedEmployeeId");
            _preferences.Remove("LoggedEmployeeInitials");
            await RefreshPermissions();
        }

        var permissionsInSession = _cache.Get<List<PermissionForMobileDto>>("PermissionsCackeKey");
        // SequenceEqual compares in order, so the same permissions returned in a different order
        // still count as a change and raise the event.
        if (permissionsInSession is null || !permissionsInSession.SequenceEqual(response.Data, EqualityComparer))
        {
            _cache.Set("PermissionsCackeKey", response.Data);
            PermissionChanged?.Invoke(this, null);
        }
    }

    public bool CheckPermissionFunction(PermissionFunctionEnum function)
    {
        var permissionsInSession = _cache.Get<List<PermissionForMobileDto>>("PermissionsCackeKey");
        if (permissionsInSession is null)
        {
            return false;
        }

        // A function is allowed only if some MobileClientGroup entry has an ObjectId equal to the
        // enum's numeric value.
        return permissionsInSession.Any(p => p.ObjectType is PermissionObjectType.MobileClientGroup && p.ObjectId == (int)function);
    }

    /// <summary>
    /// Two entries are treated as equal when both ObjectId and ObjectType match; no other fields
    /// are compared.
    /// </summary>
    private class PermissionEqualityComparer : IEqualityComparer<PermissionForMobileDto>
    {
        public bool Equals(PermissionForMobileDto x, PermissionForMobileDto y)
        {
            return x?.ObjectId == y?.ObjectId && x?.ObjectType == y?.ObjectType;
        }

        public int GetHashCode(PermissionForMobileDto obj)
        {
            return obj.ObjectId.GetHashCode() + obj.ObjectType.GetHashCode();
        }
    }
}
