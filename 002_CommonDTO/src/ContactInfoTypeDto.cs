using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// False flags are omitted when the context writes this, so a missing flag means false.
    /// </summary>
    public class ContactInfoTypeDto : BaseDto
    {
        [JsonConverter(typeof(JsonStringEnumConverter))]
        [JsonInclude]
        public ContactType Type { get; internal set; } = ContactType.Unknown;
        /// <summary>
        /// These strings start empty, not null, so they are still written; only null is left out.
        /// </summary>
        public string? Header { get; set; } = string.Empty;
        /// <summary>
        /// Способ коммуникации
        /// </summary>
        public string? CommunicationMethod { get; set; } = string.Empty;
        /// <summary>
        /// Маска элемента
        /// </summary>
        public string? Mask { get; set; } = string.Empty;
        /// <summary>
        /// Текст с учетом маски (Если false, то текст = Text и literals берется по маске, 
        /// иначе берется Text и внедряется в literals)
        /// </summary>
        public bool TextWithPromptAndLiterals { get; set; } = false;

        /// <summary>
        /// Синхронизация с GoogleContacts
        /// </summary>
        public bool SyncWithGoogleContacts { get; set; } = false;

        /// <summary>
        /// Показывать в Руководстве
        /// </summary>
        public bool ShowInProducer { get; set; } = false;
    }
}
