using System.Text.Json.Serialization;
using Common.DTO.Contact;

namespace Common.DTO;

[JsonSerializable(typeof(List<ContactForEditClient>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ContactForEditClientContext : JsonSerializerContext;
