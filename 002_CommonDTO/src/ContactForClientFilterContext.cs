using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(ContactForClientFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class ContactForClientFilterContext : JsonSerializerContext
    {
    }
}
