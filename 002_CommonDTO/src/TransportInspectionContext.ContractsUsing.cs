using System.Diagnostics.Contracts;
using System.Text.Json.Serialization;

using Common.Enums;

namespace Common.DTO;

[JsonSerializable(typeof(List<TransportInspectionDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportInspectionContext : JsonSerializerContext
{
}
