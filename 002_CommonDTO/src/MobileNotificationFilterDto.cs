/*
 * Filter criteria for mobile notifications, extending BaseFilterDto and handing out its own
 * source-generated JSON context.
 */
using Common.Enums;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class MobileNotificationFilterDto : BaseFilterDto, IContextSerializable
    {
        /// <summary>
        /// Both lists start empty, not null, so callers can add to them or read Count directly.
        /// </summary>
        public List<int> SendedBy { get; set; } = new();
        public int? ClientId { get; set; }
        public int? ContactId { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// Null when unset, unlike DateType below, which falls back to its enum's zero value.
        /// </summary>
        public TypeApplication? TypeApplication { get; set; }
        public String SearchText { get; set; } = String.Empty;
        public List<int> TypesNotification { get; set; } = new();
        public MobileNotificationDateType DateType { get; set; }

        public static JsonSerializerContext GetContext() => MobileNotificationFilterContext.Default;
    }
}
