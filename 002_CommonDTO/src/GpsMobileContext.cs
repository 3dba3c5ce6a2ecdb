using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(GpsMobileDto))]
[JsonSerializable(typeof(List<GpsMobileDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class GpsMobileContext : JsonSerializerContext;
