/*
 * Holds a ticket comment's data as plain settable properties, with no validation or logic.
 */
using Common.Enums;
using System;

namespace Common.DTO
{
    public partial class TicketCommentDto
    {
        public TicketShortDto? Ticket { get; set; }

        public string? TextChangeCurrentTicketCosts { get; set; }
        public int CurrentTicketCosts { get; set; }
        public string? TextChangeForecastUntilEndTicketCosts { get; set; }
        /// <summary>
        /// Nullable, unlike CurrentTicketCosts, so an absent forecast stays null instead of 0.
        /// </summary>
        public int? ForecastUntilEndTicketCosts { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Set separately; nothing here keeps it in step with CreatedOn.
        /// </summary>
        public string? CreatedOnToString { get; set; }
        public string? Text { get; set; }
        public TicketCommentType CommentType { get; set; }

        public int Id { get; set; }
        public string? EntityLink { get; set; }
        public string? EntityUrl { get; set; }
    }
}
