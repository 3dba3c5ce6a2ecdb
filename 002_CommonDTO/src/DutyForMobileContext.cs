using Common.Interfaces;
using System.Text.Json.Serialization;
namespace Common.DTO
{
    using global::System.Collections.Generic;
    using global::System.Text.Json.Serialization;

    [JsonSerializable(typeof(List<DutyForMobileDto>))]
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(DutyForMobileDto))]
    internal sealed partial class DutyForMobileContext : JsonSerializerContext
    {
    }
}
