using Common.Enums;
using CALVIREL.Common.DTO;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<HoldingPostDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class HoldingPostContext : JsonSerializerContext
    {
    }
}
