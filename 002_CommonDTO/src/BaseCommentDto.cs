/*
 * Comment data shared by comment DTOs: author, creation time, text and comment type, plus a
 * readable creation-time string.
 */
using Common.DTO.Attributes;
using Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO
{
    public class BaseCommentDto : BaseDto
    {
        public string? CreatedBy { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        [TimeZoneApply]
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Gives an empty string when CreatedOn is null; the month name follows the current
        /// culture.
        /// </summary>
        public string? CreatedOnToString => CreatedOn?.ToLocalTime().ToString("dd MMMM yyyy г. HH:mm") ?? string.Empty;
        public string? Text { get; set; }
        public TicketCommentType CommentType { get; set; }
    }
}
