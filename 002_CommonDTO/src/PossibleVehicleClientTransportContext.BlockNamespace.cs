using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext;
} 
