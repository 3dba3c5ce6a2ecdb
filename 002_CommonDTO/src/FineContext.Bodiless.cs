using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;


[JsonSerializable(typeof(List<FineDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class FineContext : JsonSerializerContext;
