using Common.Enums;
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// Pipeline entity filter with unified AOT-safe serialization support.
/// <para>
/// Includes PipelineStatus list filtering.
/// </para>
/// </summary>
public class PipelineEntityFilterDto : BaseFilterDto, IContextSerializable
{
    /// <summary>
    /// EntityType selects the single kind of pipeline item this filter targets.
    /// </summary>
    public EntityType EntityType { get; set; }
    /// <summary>
    /// Initialized to an empty list so a new filter never holds null; an empty list adds no
    /// stage-code restriction unless other code treats it otherwise.
    /// </summary>
    public List<int> PipelineStatus { get; set; } = new List<int>();

    /// <summary>
    /// Implements IContextSerializable.GetContext().
    /// Returns the source-generated JsonSerializerContext for proper AOT serialization.
    /// </summary>
    public static JsonSerializerContext GetContext() => PipelineEntityFilterContext.Default;
}
