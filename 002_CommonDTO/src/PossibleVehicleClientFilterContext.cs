using System.Text.Json.Serialization;
using Common.DTO;
using Common.DTO.Code;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(PossibleVehicleClientFilterDto))]
    internal sealed partial class PossibleVehicleClientFilterContext : JsonSerializerContext
    {
    }
}
