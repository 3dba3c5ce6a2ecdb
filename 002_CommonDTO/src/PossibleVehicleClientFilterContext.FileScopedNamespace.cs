using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(PossibleVehicleClientFilterDto))]
internal sealed partial class PossibleVehicleClientFilterContext : JsonSerializerContext
{
}
