using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<RepairAreaDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class RepairAreaContext : JsonSerializerContext;
