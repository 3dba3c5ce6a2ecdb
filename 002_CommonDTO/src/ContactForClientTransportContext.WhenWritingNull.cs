using System.Text.Json.Serialization;
namespace Common.DTO;
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(ContactForClientTransportDto))]
internal sealed partial class ContactForClientTransportContext
    : JsonSerializerContext
{
}
