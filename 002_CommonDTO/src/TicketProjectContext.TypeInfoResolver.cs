using System.Text.Json.Serialization;
using Common.DTO.SD;

namespace Common.DTO
{
    [JsonSerializable(typeof(TicketProjectDto))]
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
    )]
    internal sealed partial class TicketProjectContext : JsonSerializerContext,
                        System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
    }
}
