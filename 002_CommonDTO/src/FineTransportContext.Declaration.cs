using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(FineTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class FineTransportContext : JsonSerializerContext;
