
/*
 * Extends SimpleDto with a contractor reference and a pipeline status.
 */
namespace Common.DTO;

public class TicketShortDto : SimpleDto
{
    /// <summary>
    /// Starts null despite non-nullable type; callers must assign it.
    /// </summary>
    public SimpleDto Contractor { get; set; } = null!;

    public PipelineStatusSimpleDto PipelineStatus { get; set; } = null!;
}
