using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
    internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext
    {
    }
}
