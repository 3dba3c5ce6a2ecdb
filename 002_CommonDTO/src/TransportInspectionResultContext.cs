using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

// Список строк результата контроля транспорта
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(List<TransportInspectionResultDto>))]
internal sealed partial class TransportInspectionResultContext : JsonSerializerContext
{
}
