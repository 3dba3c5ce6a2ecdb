/*
 * Carries a list of client contacts, with a source-generated JSON context that leaves out
 * default-valued properties when serializing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// ListContacts has no initializer, so it stays null until it is set, and the context then omits it
/// from the JSON.
/// </summary>
public class ContactForClientTransportDto
{
    /// <summary>
    /// Контактное лицо
    /// </summary>
    public List<ContactForEditClient> ListContacts { get; set; }
}

[JsonSerializable(typeof(ContactForClientTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ContactForClientTransportContext : JsonSerializerContext
{
}
