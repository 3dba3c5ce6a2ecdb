using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(HoldingPostFilterDto))]
internal sealed partial class HoldingPostFilterContext : JsonSerializerContext
{
}
