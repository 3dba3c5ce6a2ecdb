/*
 * Holds one comment's text, its creation time and the creator's initials, plus whatever BaseDto
 * supplies.
 */
using System;
using Common.DTO.Attributes;

namespace Common.DTO
{
    public class EntityCommentDto : BaseDto
    {
        public string Comment { get; set; }
        [TimeZoneApply]
        public DateTime CreatedOnDate { get; set; }
        public string CreatedByInitials { get; set; }
    }
}
