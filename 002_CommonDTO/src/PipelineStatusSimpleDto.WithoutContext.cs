using Common.Enums;

namespace Common.DTO;

/// <summary>
/// Data Transfer Object for a pipeline status, usable as a combobox entry.
/// </summary>
public class PipelineStatusSimpleDto : ComboboxDto
{
    /// <summary>
    /// Color property for the status, represented as a string.
    /// </summary>
    public string Color { get; set; } = string.Empty;

    /// <summary>
    /// Color hex property for the status, represented as a string.
    /// </summary>
    public string? ColorHex { get; set; }

    /// <summary>
    /// Number of entities in the status.
    /// </summary>
    public int EntityCount { get; set; }

    /// <summary>
    /// Name of the associated pipeline.
    /// </summary>
    public string PipelineName { get; set; } = string.Empty;

    /// <summary>
    /// Indicates whether the status is at the end of the pipeline.
    /// </summary>
    public bool IsEnd { get; set; }

    /// <summary>
    /// Indicates whether the status is at the start of the pipeline.
    /// </summary>
    public bool IsStart { get; set; }

    /// <summary>
    /// The type of entity associated with the pipeline.
    /// </summary>
    public EntityType PipelineType { get; set; }

    /// <summary>
    /// To-do of the status.
    /// </summary>
    public string? ToDo { get; set; }

    /// <summary>
    /// Id of the Pipeline associated with this status.
    /// </summary>
    public int PipelineId { get; set; }
}
