using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

/// <summary>
/// Data Transfer Object for Ticket entities, containing property values relevant to the context of the WebApi.
/// </summary>
public class TicketOverviewDto : SimpleDto
{
    /// <summary>
    /// Color property for the ticket, represented as a string.
    /// </summary>
    [Display(Name = nameof(Ticket.Color), ResourceType = typeof(TicketResource))]
    public string Color { get; set; } = string.Empty;

    /// <summary>
    /// Color hex property for the ticket, represented as a string.
    /// </summary>
    [Display(Name = nameof(Ticket.ColorHex), ResourceType = typeof(TicketResource))]
    public string ColorHex { get; set; } = Constants.DefaultColor;

    /// <summary>
    /// Number of entities in the ticket.
    /// </summary>
    [Display(Name = nameof(Ticket.EntityCount), ResourceType = typeof(TicketResource))]
    public int EntityCount { get; set; } = 0;

    /// <summary>
    /// Name of the associated pipeline.
    /// </summary>
    [Display(Name = nameof(Pipeline), ResourceType = typeof(SharedResource))]
    public string PipelineName { get; set; } = string.Empty;

    /// <summary>
    /// Indicates whether the ticket is at the end of the pipeline.
    /// </summary>
    [Display(Name = nameof(Ticket.IsEnd), ResourceType = typeof(TicketResource))]
    public bool IsEnd { get; set; } = false;

    /// <summary>
    /// Indicates whether the ticket is at the start of the pipeline.
    /// </summary>
    [Display(Name = nameof(Ticket.IsStart), ResourceType = typeof(TicketResource))]
    public bool IsStart { get; set; } = false;

    /// <summary>
    /// the type of entity associated with this ticket.
    /// </summary>
    [Display(Name = nameof(Pipeline.EntityType), ResourceType = typeof(PipelineResource))]
    public EntityType PipelineType { get; set; }

    /// <summary>
    /// To-do of ticket.
    /// </summary>
    [Display(Name = nameof(Ticket.ToDo), ResourceType = typeof(TicketResource))]
    public string ToDo { get; set; } = string.Empty;

    /// <summary>
    /// Id of the Pipeline associated with this ticket.
    /// </summary>
    [Display(Name = nameof(Pipeline), ResourceType = typeof(SharedResource))]
    public int PipelineId { get; set; } = 0;
}
