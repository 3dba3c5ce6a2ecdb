/*
 * Carries one ticket comment with its cost figures, author, creation time and type, plus a JSON
 * source-generation context for ticket lists that leaves out default-valued members when writing.
 */
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class TicketCommentDto
{
    public int Id { get; set; }
    public string? TextChangeCurrentTicketCosts { get; set; }
    public string? TextChangeForecastUntilEndTicketCosts { get; set; }
    public string? EntityLink { get; set; }
    public string? EntityUrl { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? CreatedOn { get; set; }
    /// <summary>
    /// Derived and read-only: null while CreatedOn is null, otherwise day.month.year with 24-hour
    /// hours and minutes and no seconds.
    /// </summary>
    public string? CreatedOnToString => CreatedOn?.ToString("dd.MM.yyyy HH:mm");
    public TicketShortDto? Ticket { get; set; }
    public int CurrentTicketCosts { get; set; }
    public int? ForecastUntilEndTicketCosts { get; set; }
    public TicketCommentType CommentType { get; set; }
    public string? Text { get; set; }
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<TicketDto>))]
internal sealed partial class TicketContext : JsonSerializerContext 
{
}
