using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO {
[JsonSerializable(typeof(List<global::Common.DTO.HoldingPostDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class HoldingPostContext: JsonSerializerContext, IJsonTypeInfoResolver {
}
}
