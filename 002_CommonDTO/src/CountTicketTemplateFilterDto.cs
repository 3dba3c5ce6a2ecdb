/*
 * Extends the base filter with optional from/to bounds on cycle and template counts.
 */
using Common.DTO.Attributes;

namespace Common.DTO  
{
    public class CountTicketTemplateFilterDto : BaseFilterDto
    {
        public int? CyclesFrom { get; set; }
        public int? CyclesTo { get; set; }
        public int? TemplatesFrom { get; set; }
        public int? TemplatesTo { get; set; }
    }
}
