using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(TransportManufacturerDto))]
[JsonSerializable(typeof(List<TransportManufacturerDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TransportManufacturerContext : JsonSerializerContext;
