using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(ContactForClientTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ContactForClientTransportContext : JsonSerializerContext
{
}
