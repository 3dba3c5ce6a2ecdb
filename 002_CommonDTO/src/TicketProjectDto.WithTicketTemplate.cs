/*
 * Defines data-transfer shapes for ticket projects and ticket templates, plus a System.Text.Json
 * source-generation context. The context lets lists of templates be serialized with compile-time
 * metadata instead of runtime reflection.
 */
using System.Text.Json.Serialization;
using Common.Abstractions;

namespace Common.DTO;

public class TicketProjectDto : PipelineEntityDto, IPipelineEntity
{
    public string? Name { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings; the property still holds null until a
    /// caller or serializer assigns it.
    /// </summary>
    public SimpleDto Responsible { get; set; } = null!;
    public SimpleDto? TicketProjectGroup { get; set; }
    /// <summary>
    /// The private setter lets only code inside this class assign the value, though any caller can
    /// read it.
    /// </summary>
    public string? TicketProjectGroupName { get; private set; } 
    public SimpleDto? TicketProjectType { get; set; }
    public SimpleDto? ProjectGroup { get; set; }
    public DateTime CreatedOn { get; set; }
    public int CreatedById { get; set; }
    public string CreatedByInitials { get; set; } = null!;
    public string? TicketProjectTypeName { get; private set; }
    public string? FullNameWithDateRange { get; private set; }
    public string? ResponsibleInitials { get; set; }
    public int ResponsibleId { get; set; }
    public int ActiveTicketsCount { get; set; }
    public int ActiveTicketsCountForTask { get; set; }
    public int EndedTicketsCount { get; set; }
    public int TemplatesCount { get; set; }
    public SimpleDto? Customer { get; set; } = null!;
    public string? CustomerInitials { get; set; } = null!;
    public int CustomerId { get; set; }
    public SimpleDto Curator { get; set; }
    public string CuratorInitials { get; set; }
    public int CuratorId { get; set; }
    public SlackChannelDto SlackChannel { get; set; } = null!;
    /// <summary>
    /// Like the other collections here, this starts as null, not empty, so it must be assigned
    /// before items are added.
    /// </summary>
    public ICollection<SimpleDto> Participants { get; set; } = null!;
    public ICollection<SimpleDto> TicketObservers { get; set; } = null!;
    public int RemindersCount { get; set; }
    public OwnSoftwareDto OwnSoftware { get; set; } = null!;
    public int? GitProjectId { get; set; }
    public SimpleDto Priority { get; set; } = null!;
    public ICollection<SimpleDto> TicketProjectInformationSources { get; set; } = null!;
}

[JsonSerializable(typeof(List<TicketTemplateDto>))] // required for System.Text.Json!
internal sealed partial class TicketTemplateContext : JsonSerializerContext
{
}

/// <summary>
/// Because TicketTemplateContext covers List&lt;TicketTemplateDto&gt;, properties added here are
/// included in the generated serialization metadata on the next build.
/// </summary>
public class TicketTemplateDto : BaseDto
{
    public string? Name { get; set; }
    public string? Description { get; set; }
    public SimpleDto Enabled { get; set; } = null!;
    public string EnabledName { get; set; } = null!;
    public bool NeedTesting { get; set; }
    public EmployeeShortDto Initiator { get; set; } = null!;
    /// <summary>
    /// Contractors and Observers start as null, not empty, so callers must assign them before
    /// adding employees.
    /// </summary>
    public ICollection<EmployeeShortDto> Contractors { get; set; } = null!;
    public ICollection<EmployeeShortDto> Observers { get; set; } = null!;
}
