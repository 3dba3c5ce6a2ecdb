/*
 * Holds an entity's pipeline status reference together with its name, pipeline name and color.
 */
namespace Common.DTO;

public class PipelineEntityDto
{
    public SimpleDto PipelineStatus { get; set; }
    public string? PipelineStatusName { get; set; }
    public string? PipelineStatusPipelineName { get; set; }
    public string? PipelineStatusColorHex { get; set; }
}
