using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<BaseContactInfoDto>))]
internal sealed partial class BaseContactInfoContext : JsonSerializerContext
{
}
