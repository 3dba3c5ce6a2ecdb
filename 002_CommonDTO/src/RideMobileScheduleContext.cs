using System.Text.Json.Serialization;
using System.Collections.Generic;

using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO {
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<RideMobileScheduleDto>))]
    internal sealed partial class RideMobileScheduleContext : JsonSerializerContext {
    }
}
