namespace Common.DTO;

using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(SimpleDto))]
[JsonSerializable(typeof(List<SimpleDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class SimpleContext : JsonSerializerContext;
