/*
 * Holds a short ticket project record with optional type and group ids and responsible initials,
 * and exposes a JSON serializer context for it through a static method.
 */
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO
{
    public class TicketProjectShortDto : SimpleDto, IContextSerializable
    {
        public virtual int? TicketProjectTypeId { get; set; }
        public virtual int? TicketProjectGroupId { get; set; }
        public virtual int? ProjectGroupId { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string ResponsibleInitials { get; set; } = string.Empty;

        /// <summary>
        /// Static, so callers reach the context through the type without an instance; it returns
        /// the shared Default instance instead of building a new context each call.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return TicketProjectShortContext.Default;
        }
    }
}
