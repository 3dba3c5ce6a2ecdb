using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(ContactForMobileDto))]
    internal sealed partial class ContactForMobileContext : JsonSerializerContext
    {
    }
}
