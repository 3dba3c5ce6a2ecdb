using Common.Enums;

namespace Common.DTO;

/// <summary>
/// The criteria every ticket list is filtered by; a null criterion is left out of the request.
/// </summary>
public class BaseTicketFilterDto : BaseFilterDto
{
    public List<TicketType>? TicketType { get; set; }
    public List<int>? Priority { get; set; }
    public List<int>? PipelineStatusGroups { get; set; }
    public DateFilter? PeriodType { get; set; }
    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }
    public string? NameDescriptionCommentCont { get; set; }
    public List<int>? Initiator { get; set; }
    public List<int>? Contractor { get; set; }
}
