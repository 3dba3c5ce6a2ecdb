/*
 * Pipeline status entry: SimpleDto plus a color, so it inherits Id, Name and the required
 * UnitType.
 */
using System.Text.Json.Serialization;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;

public partial record PipelineStatusSimpleDto : SimpleDto
{
    /// <summary>
    /// Omitted from JSON when null.
    /// </summary>
    public string? Color { get; init; }
}

[JsonSerializable(typeof(ICollection<PipelineStatusSimpleDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PipelineStatusSimpleContext : JsonSerializerContext;
