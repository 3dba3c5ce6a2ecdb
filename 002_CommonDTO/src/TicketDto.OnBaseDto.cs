/*
 * Sets up a source-generated System.Text.Json context for lists of TransportTicketDto, which skips
 * default-valued properties when writing. Also defines TicketDto, the data class for a ticket with
 * priority, project links, template and cost figures.
 */
using Common.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<TransportTicketDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportTicketContext : JsonSerializerContext
{
}

/// <summary>
/// Представляет данные заявки
/// </summary>
public class TicketDto : BaseDto
{
    public string Result { get; set; }
    public bool NeedTesting { get; set; }
    public Common.DTO.SimpleDto Priority { get; set; }
    /// <summary>
    /// Project links use the short DTO form here, whereas TicketTemplateDto holds full
    /// TicketProjectDto items.
    /// </summary>
    public ICollection<TicketProjectShortDto> TicketProjects { get; set; }
    public bool Private { get; set; }
    public bool IsMilestone { get; set; }
    public TicketCommentDto NewTicketComment { get; set; }
    public TicketTemplateDto Template { get; set; }
    public Common.DTO.SimpleDto Department { get; set; }
    /// <summary>
    /// Forecast and total costs are non-nullable ints, so an unset cost reads as 0.
    /// </summary>
    public int InitiatorForecastCosts { get; set; }
    public int ContractorForecastCosts { get; set; }
    public int IndependentForecastCosts { get; set; }
    public int ForecastUntilEndTicketCosts { get; set; }
    public int TotalCosts { get; set; }
}
