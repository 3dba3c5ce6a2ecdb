/*
 * Carries a ticket priority: an integer rank, a color as a SimpleDto, and flat color name and
 * value strings, and returns TicketPriorityContext.Default as its JSON serializer context.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [Description("Приоритеты задач")]
    public class TicketPriorityDto : SimpleDto, IContextSerializable
    {
        [DisplayName("Приоритет")]
        public int Priority
        {
            get; set;
        }
        [DisplayName("Цвет")]
        public SimpleDto Color
        {
            get; set;
        }
        public TicketPriorityDto() 
        {
        }
        public static JsonSerializerContext GetContext()
        {
            return TicketPriorityContext.Default;
        }
        /// <summary>
        /// The color name and value strings start empty, so they are not null unless set so.
        /// </summary>
        [DisplayName("Цвет")]
        public string ColorName
        {
            get; set;
        } = string.Empty;
        public string ColorColorValue
        {
            get;set;
        } = string.Empty;
    }
}
