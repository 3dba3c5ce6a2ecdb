/*
 * Carries one ride's schedule for a mobile client: local and UTC start and end times, start and
 * end addresses, vehicle, driver and route names, and a list of points. Two read-only properties
 * build vehicle text from stored fields, and GetContext supplies a JSON serializer context.
 */
using Common.Enums;
using Common.Interfaces;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace Common.DTO;

public class RideMobileScheduleDto : BaseDto, IContextSerializable
{
    #region Periods
    /// <summary>
    /// Each DateTime here defaults to new DateTime(), which is DateTime.MinValue, until set.
    /// </summary>
    public DateTime DtStart { get; set; } = new DateTime();
    [DisplayName("Начальный адрес")]
    public string AddressStart { get; set; } = String.Empty;
    public DateTime DtStartUtc { get; set; } = new DateTime();
    public DateTime DtEnd { get; set; } = new DateTime();

    public DateTime DtEndUtc { get; set; } = new DateTime();

    [DisplayName("Конечный адрес")]
    public string AddressEnd { get; set; } = String.Empty;
    public virtual string ColorValue { get; set; } = String.Empty;
    public string VehicleColorName { get; set; } = String.Empty;
    public string VehicleWithColor
    {
        get
        {
            // The color and a space are added before the model only when the color name is
            // non-blank; color Red with model Sedan gives Red Sedan, while a blank color gives
            // Sedan.
            return $"{(String.IsNullOrWhiteSpace(VehicleColorName) ? VehicleModelName : VehicleColorName + " " + VehicleModelName)}";
        }
    }
    public string VehicleModelName { get; set; } = String.Empty;
    public string VehicleNumber { get; set;} = String.Empty;
    public string VehicleNumberCity { get; set;} = String.Empty;

    public string VehicleFullNumber
    {
        get
        {
            // Trim removes the joining space when either part is empty, so number A123 with an
            // empty city gives A123.
            return $"{VehicleNumber} {VehicleNumberCity}".Trim();
        }
    }
    public virtual int VehicleId { get; set; }
    public int VehicleNumPlaces { get; set; }
    public virtual bool VehicleHasPhotos { get; set; }
    public virtual TransportTypeEnum VehicleTransportTypeId { get; set; }
    public virtual bool IsConst { get; set; }

    public virtual bool ShowTracking { get; set; }
    #endregion
    public List<RouteUnitPointForMobileDto> Points { get; set; } = new();
    public virtual string DriverFullName { get; set; } = String.Empty;
    public virtual string RouteUnitName { get; set; } = String.Empty;

    /// <summary>
    /// Satisfies IContextSerializable by returning the shared Default instance of
    /// RideMobileScheduleContext.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        return RideMobileScheduleContext.Default;
    }
}
