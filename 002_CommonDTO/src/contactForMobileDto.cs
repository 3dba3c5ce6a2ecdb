/*
 * Carries a contact's post name, short info entries and photo bytes for mobile clients, with a
 * matching JSON serializer context.
 */
using Common.DTO;
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class ContactForMobileDto : IContextSerializable
    {
        /// <summary>
        /// Static, so callers can get the serializer context without an instance.
        /// </summary>
        public static JsonSerializerContext GetContext() => ContactForMobileContext.Default;

        public string PostName { get; set; } = string.Empty;
        public List<ContactInfoShortDto> Infos { get; set; } = new();
        public byte[] Photo { get; set; } = [];
    }
}
