/*
 * Carries the filters for a driver's schedule query and serializes them through the
 * source-generated System.Text.Json context that GetContext returns.
 */
namespace Common.DTO;

public class ScheduleForDriverFiltersDto : BaseDto, Common.Interfaces.IContextSerializable
{
    /// <summary>
    /// Because the context ignores default values on write, a null RideId is left out of the JSON.
    /// </summary>
    public int? RideId { get; set; }
    /// <summary>
    /// A DriverId of 0 and default dates are also omitted.
    /// </summary>
    public int DriverId { get; set; }
    public DateTimeOffset DtStart { get; set; }
    public DateTimeOffset DtEnd { get; set; }

    public static new System.Text.Json.Serialization.JsonSerializerContext GetContext() => ScheduleForDriverFiltersContext.Default;
}

[System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
[System.Text.Json.Serialization.JsonSerializable(typeof(ScheduleForDriverFiltersDto))]
internal sealed partial class ScheduleForDriverFiltersContext : System.Text.Json.Serialization.JsonSerializerContext;
