using BackOffice.API.Client.Abstractions;
using CALVIREL.Common.Extensions;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using Shared.Extensions;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// What the schedule, the ride history and the ride details do alike with the driver's rides.
/// </summary>
public static class Rides
{
    /// <summary>
    /// The logged driver's rides and repairs between two dates, by start. Null when the rides could
    /// not be loaded.
    /// </summary>
    public static async Task<List<RideViewModel>?> Load(IApiService apiService, int employeeId, DateTime dateFrom, DateTime dateTo)
    {
        var rides = await apiService.Ride().GetSchedule(new ScheduleForDriverFiltersDto
        {
            DriverId = employeeId,
            DtStart = dateFrom.Date,
            DtEnd = dateTo.EndOfTheDay(),
        }).Safe();

        if (!rides.Success)
        {
            return null;
        }

        var result = rides.Data.Select(r => new RideViewModel(r)).ToList();

        // Repairs are not filtered by driver on the server: the driver's own are picked here, both
        // legs when the driver takes the vehicle there and back.
        var repairs = await apiService.Repair().GetForGrid(new RepairFilterDto()).Safe();
        if (repairs.Success && repairs.Data?.Items is { } items)
        {
            foreach (var repair in items)
            {
                var first = repair.FirstDriver?.Id == employeeId;
                var second = repair.SecondDriver?.Id == employeeId;
                if (first && second)
                {
                    result.AddRange(RideViewModel.CreateForSameDriver(repair));
                }
                else if (first || second)
                {
                    result.Add(new RideViewModel(repair, employeeId));
                }
            }
        }

        return result
            .Where(r => r.DtStart.Date >= dateFrom.Date && r.DtStart.Date <= dateTo.Date)
            .OrderBy(r => r.DtStart)
            .ToList();
    }

    /// <summary>
    /// A repair has no tracked route: the navigator goes to the repair area.
    /// </summary>
    public static Task OpenNavigator(IYandexService yandexService, RideViewModel ride)
    {
        if (!ride.IsRepair)
        {
            return yandexService.RebuildNavigatorRoute(ride.Id);
        }

        var point = ride.Points[0];
        return point.Latitude is { } latitude && point.Longitude is { } longitude
            ? yandexService.GoToAddress(latitude, longitude)
            : Toast.Make("Не удалось получить маршрут", textSize: 14).Show();
    }
}
