/*
 * Declares the reference lists the back office supplies, each read asynchronously as a list. Most
 * are plain id-and-name items, while repair priorities, part statuses, route time intervals and
 * repair areas come as their own record types.
 */
using Common.DTO;

namespace Driver.Services.Interfaces;

/// <summary>
/// The back office's reference lists, cached by CacheService.
/// </summary>
public interface ICacheService
{
    Task<List<SimpleDto>> GetTransportTypes();
    Task<List<SimpleDto>> GetTransportTypesPrivate();
    Task<List<SimpleDto>> GetTransportManufacturers();
    Task<List<SimpleDto>> GetFailureCategories();
    Task<List<SimpleDto>> GetFailureStatuses();
    Task<List<SimpleDto>> GetFineStatuses();
    Task<List<SimpleDto>> GetOurVehicles();
    Task<List<SimpleDto>> GetOurDrivers();
    Task<List<RepairPriorityDto>> GetRepairPriorites();
    Task<List<PartStatusDto>> GetPartStatuses();
    Task<List<TimeIntervalsOfRoutesDto>> GetTimeIntervalsOfRoutes();
    Task<List<SimpleDto>> GetTypeRepairAreas();
    Task<List<RepairAreaShortDto>> GetRepairAreas();
    Task<List<SimpleDto>> GetTypesNotification();
}
