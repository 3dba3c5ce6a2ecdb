/*
 * Filter criteria for listing rides, with a source-generated System.Text.Json context for lists of
 * them that omits default values when writing.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;
[JsonSerializable(typeof(List<ProductionVehicleRideFilterDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ProductionVehicleRideFilterContext : JsonSerializerContext;
public class ProductionVehicleRideFilterDto: BaseFilterDto
{
    public DateOnly Date { get; set; }
    public string SearchString { get; set; } = null!;
    /// <summary>
    /// Unset nullable criteria stay null, and the context leaves them out of the written JSON.
    /// </summary>
    public int? VehicleId { get; set; }
    public int? DriverId { get; set; }
    public bool? RideReleased { get; set; }
}
