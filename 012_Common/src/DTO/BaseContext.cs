namespace Common.DTO;

using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(List<BaseDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class BaseContext : JsonSerializerContext
{
}
