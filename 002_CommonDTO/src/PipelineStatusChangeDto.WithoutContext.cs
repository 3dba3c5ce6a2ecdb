/*
 * Holds a pipeline status change for an entity; its source-generated JSON context leaves out null
 * properties when writing.
 */
using Common.Enums;

namespace Common.DTO
{
    public class PipelineStatusChangeDto : BaseDto
    {        
        public EntityType EntityType { get; set; }
        public int StatusId { get; set; }
        public SimpleDto? Responsible { get; set; }
        public bool AddTicketCost { get; set; }

        public string? TicketMrLink { get; set; }
    }
}
