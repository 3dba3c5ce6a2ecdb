using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(List<RideMobileDriverScheduleDto>))]
    internal sealed partial class RideMobileDriverScheduleContext : JsonSerializerContext
    {
    }
}
