using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(RepairTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class RepairTransportContext : JsonSerializerContext
{
}
