using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<PossibleVehicleClientDto>))]
    internal sealed partial class PossibleVehicleClientContext : JsonSerializerContext
    {
    }
}
