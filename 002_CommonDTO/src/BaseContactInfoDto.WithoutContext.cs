/*
 * Carries one contact entry as JSON: the owning entity, the raw contact data, its type object and
 * enum value, and creation details. Properties left at their default values are omitted when the
 * entry is written through BaseContactInfoContext.
 */
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class BaseContactInfoDto : BaseDto
    {
        #region Base ContactInfo
        public int? ContactEntityId { get; set; }
        public string? ContactEntityName { get; set; }
        public string? ContactEntityEntityLink { get; set; }
        #endregion
        
        public string? ContactData { get; set; }
        public string AdditionalData { get; set; }

        #region Объект ContactType
        public ContactInfoTypeDto? ContactInfoType { get; set; }

        /// <summary>
        /// Written and read as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public ContactType ContactType { get; private set; }

        public string ContactInfoTypeToString { get; private set; } = string.Empty;
        #endregion

        public string? ContactGoodView { get; set; } = string.Empty;
        public string CreatedByCardUrlLink { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; }
    }
}
