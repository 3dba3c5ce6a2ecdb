using Common.DTO;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// Source generation context for TransportInspectionDto
/// </summary>
[JsonSerializable(typeof(List<TransportInspectionDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TransportInspectionContext : JsonSerializerContext;
