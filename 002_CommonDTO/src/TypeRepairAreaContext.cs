using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(List<TypeRepairAreaDto>))]
internal sealed partial class TypeRepairAreaContext : JsonSerializerContext;
