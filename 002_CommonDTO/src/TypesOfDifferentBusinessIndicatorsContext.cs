namespace Common.DTO;

using System.Text.Json;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(List<TypesOfDifferentBusinessIndicatorsDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TypesOfDifferentBusinessIndicatorsContext : JsonSerializerContext
{
}
