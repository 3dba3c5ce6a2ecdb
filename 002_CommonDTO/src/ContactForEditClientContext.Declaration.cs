using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<ContactForEditClient>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ContactForEditClientContext : JsonSerializerContext
{
}
