/*
 * Phone entry DTO with display-named fields, serialized through a source-generated context that
 * omits null properties when writing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

public class ContactPhonestDto : IContextSerializable
{
    [DisplayName("Телефон")] public string Phone { get; set; }

    [DisplayName("Добавочный номер")] public string AdditionalData { get; set; }

    public static JsonSerializerContext GetContext()
    {
        // Returns the context built for List<ContactPhonestDto>, so callers serialize whole lists
        // of phones.
        return ContactPhonestContext.Default;
    }

    public int Id { get; set; }
}

[JsonSerializable(typeof(List<ContactPhonestDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class ContactPhonestContext : JsonSerializerContext
{
}
