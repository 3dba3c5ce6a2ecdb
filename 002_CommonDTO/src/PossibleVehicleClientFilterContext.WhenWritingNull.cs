using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(PossibleVehicleClientFilterDto))]
internal sealed partial class PossibleVehicleClientFilterContext : JsonSerializerContext;
