/*
 * Ticket comment DTO that adds the commented ticket and current and forecast cost values, each
 * with its own text field.
 */
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TicketCommentDto : BaseCommentDto, IContextSerializable
    {
        public TicketShortDto? Ticket { get; set; }
        public string? TextChangeCurrentTicketCosts { get; set; }
        public int CurrentTicketCosts { get; set; }
        public string? TextChangeForecastUntilEndTicketCosts { get; set; }
        /// <summary>
        /// Nullable, unlike CurrentTicketCosts, so a missing forecast stays distinct from zero.
        /// </summary>
        public int? ForecastUntilEndTicketCosts { get; set; }

        public static JsonSerializerContext GetContext() => TicketCommentContext.Default;
    }
}
