using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(BaseTicketFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class BaseTicketFilterContext : JsonSerializerContext
    {
    }
}
