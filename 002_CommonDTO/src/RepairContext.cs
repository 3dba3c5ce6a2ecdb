namespace Common.DTO;

using System.Text.Json.Serialization;

[JsonSerializable(typeof(List<RepairDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class RepairContext : JsonSerializerContext
{
}
