using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(ShortCountryDto))]
[JsonSerializable(typeof(List<ShortCountryDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class ShortCountryContext : JsonSerializerContext;
