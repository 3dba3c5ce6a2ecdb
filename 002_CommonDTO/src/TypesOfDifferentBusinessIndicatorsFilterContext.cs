namespace Common.DTO;

using System.Text.Json.Serialization;

[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Common.DTO.TypesOfDifferentBusinessIndicatorsFilterDto))]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TypesOfDifferentBusinessIndicatorsFilterContext : JsonSerializerContext
{
}
