using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<ProductionVehicleRideFilterDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ProductionVehicleRideFilterContext : JsonSerializerContext;
