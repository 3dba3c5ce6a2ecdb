/*
 * Carries one GPS position with optional ride, contact and vehicle ids, serialized through a
 * source-generated System.Text.Json context.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class GpsMobileTrackingDto : IContextSerializable
{
    public int? RideId { get; set; }
    public int? ContactInfoId { get; set; }
    public int? ContactId { get; set; }
    public int? VehicleId { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }

    /// <summary>
    /// Default values are skipped when writing, so null ids and a latitude or longitude of exactly
    /// 0.0 are left out of the JSON.
    /// </summary>
    public static JsonSerializerContext GetContext() => GpsMobileTrackingContext.Default;
}


[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(GpsMobileTrackingDto))]
internal sealed partial class GpsMobileTrackingContext : JsonSerializerContext
{ }
