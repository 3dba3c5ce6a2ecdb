using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
    internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext
    {
    }
}
