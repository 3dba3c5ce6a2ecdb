using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(TransportTypeFilterDto))]
[JsonSerializable(typeof(List<TransportTypeFilterDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TransportTypeFilterContext : JsonSerializerContext;
