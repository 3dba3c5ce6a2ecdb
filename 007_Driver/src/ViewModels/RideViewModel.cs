/*
 * Adapts schedule and repair DTOs into one ride shape for the driver's lists. It adds display
 * fields such as a ride type label, a duration string and whether the ride belongs in schedule or
 * history. A scheduled ride copies its DTO field by field. A repair becomes a ride whose start and
 * end points are both the repair area, with the time window picked from the driver's role in the
 * repair. SetDates keeps DtStart/DtEnd and the first and last point arrival times in step.
 */
using System;
using System.Collections.Generic;
using Common.DTO;

namespace Driver.ViewModels;

public class RideViewModel : RideMobileDriverScheduleDto
{
    public bool IsRideRetail { get; set; }
    
    public DateTime DtStartDate => DtStart.Date;
    
    public string RideType { get; set; }
    
    public RideViewModel(RideMobileDriverScheduleDto dto)
    {
        Id = dto.Id;
        AddressStart = dto.AddressStart;
        DtStart = dto.DtStart;
        AddressEnd = dto.AddressEnd;
        DtEnd = dto.DtEnd;
        VehicleColorName = dto.VehicleColorName;
        VehicleModelName = dto.VehicleModelName;
        VehicleNumber = dto.VehicleNumber;
        VehicleNumPlaces = dto.VehicleNumPlaces;
        Points = dto.Points;
        VehicleNumberCity = dto.VehicleNumberCity;
        Comment = dto.Comment;
        IsDriversCash = dto.IsDriversCash;
        RouteUnitCommentary = dto.RouteUnitCommentary;
        RouteUnitPassengersTypeName = dto.RouteUnitPassengersTypeName;
        IsConst = dto.IsConst;
        TotalDriverBonus = dto.TotalDriverBonus;
        // Label precedence: a Comment containing the work-order marker text wins, otherwise
        // IsConst picks between the other two labels; a const ride with the marker still gets the
        // first label.
        RideType = dto.Comment.Contains("Заказ-наряд") ? "Ремонт ТС" : IsConst ? "Доставка" : "Розница";
        NeedInspection = dto.Inspection != null;
        InspectionId = dto.Inspection?.Id;
        ClientContactInfo = dto.ClientContactInfo;
        ClientName = dto.ClientName;
        WayBillNumber = dto.WayBillNumber;
        IsRideRetail = !dto.IsConst;
    }
    
    public RideViewModel(RepairDto dto, int? employeeId)
    {
        Id = dto.Id;
        IsRepair = true;
        IsConst = true;
        VehicleColorName = dto.TransportVehicleColorName;
        VehicleModelName = dto.TransportVehicleModelName;
        VehicleNumber = dto.TransportVehicleNumber;
        VehicleNumPlaces = dto.TransportVehicleNumPlaces;
        VehicleNumberCity = dto.TransportVehicleNumberCity;
        AddressStart = dto.RepairAreaAddress ?? string.Empty;
        AddressEnd = dto.RepairAreaAddress ?? string.Empty;
        Comment = dto.Comment;
        RideType = dto.RepairArea?.Name ?? dto.RepairAreaTypeRepairAreaName;
        RepairAreaTypeRepairAreaId = dto.RepairAreaTypeRepairAreaId;
        // Two points at the same coordinates give SetDates, which writes the first and last point,
        // a separate start and end to fill.
        Points = new List<RouteUnitPointForMobileDto>
        {
            new RouteUnitPointForMobileDto
            {
                PointName = AddressStart,
                Longitude = dto.RepairAreaLongitude,
                Latitude = dto.RepairAreaLatitude
            },
            new RouteUnitPointForMobileDto
            {
                PointName = AddressEnd,
                Longitude = dto.RepairAreaLongitude,
                Latitude = dto.RepairAreaLatitude
            }
        };

        // A driver waiting during the repair gets the whole DateFrom–DateTo span. Otherwise the
        // first driver gets the hour after DateFrom and the second driver the hour before DateTo;
        // e.g. 09:00 and 17:00 give 09:00–10:00 or 16:00–17:00. With no employee id, or one
        // matching neither driver, the dates stay unset.
        if (dto.DriverWaitRepair)
        {
            SetDates(this, dto.DateFrom, dto.DateTo);
        }
        else if (employeeId != null)
        {
            if (dto.FirstDriver?.Id == employeeId)
            {
                SetDates(this, dto.DateFrom, dto.DateFrom?.AddHours(1));
            } else if (dto.SecondDriver?.Id == employeeId)
            {
                SetDates(this, dto.DateTo?.AddHours(-1), dto.DateTo);
            }
        }
    }

    /// <summary>
    /// Builds two rides from one repair for a single driver: one spanning the hour after DateFrom,
    /// one the hour before DateTo, each with its own point list.
    /// </summary>
    public static RideViewModel[] CreateForSameDriver(RepairDto dto)
    {
        var firstRide = new RideViewModel(dto, null);
        SetDates(firstRide, dto.DateFrom, dto.DateFrom?.AddHours(1));
        var secondRide = new RideViewModel(dto, null);
        SetDates(secondRide, dto.DateTo?.AddHours(-1), dto.DateTo);
        return [firstRide, secondRide];
    }

    private static void SetDates(RideViewModel vm, DateTime? dateFrom, DateTime? dateTo)
    {
        // A null date becomes DateTime.MinValue here, while the point arrival times keep the null.
        vm.DtStart = dateFrom ?? default;
        vm.DtEnd = dateTo ?? default;
        vm.Points![0].DtArrival = dateFrom;
        vm.Points[^1].DtArrival = dateTo;
    }

    /// <summary>
    /// Read against the current clock each time, so a ride moves to history once DtEnd has passed
    /// without any property being reassigned.
    /// </summary>
    public bool ShowInSchedule => DtEnd > DateTime.Now;
    public bool ShowInHistory => !ShowInSchedule;
    
    public string Time => GetTimeNoSecStringFromSeconds((DtEnd - DtStart).TotalSeconds);
    
    private static string GetTimeNoSecStringFromSeconds(double sec)
    {
        var timeSpan = TimeSpan.FromSeconds(sec);
        // Hours come from TotalHours truncated to an integer, so 95400 seconds (26.5 h) shows as
        // 26 h 30 min instead of wrapping at a day.
        return $"{(int)timeSpan.TotalHours:#0} ч. {timeSpan.Minutes:#0} мин";
    }
    
    public bool IsRepair { get; set; }
    public bool NeedInspection { get; set; }
    public int? InspectionId { get; set; }
    public int? RepairAreaTypeRepairAreaId { get; set; }
}
