using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Extensions;
using Common.Json.Converters;

namespace Common.DTO
{
    [JsonSerializable(typeof(ContactForClientTransportDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class ContactForClientTransportContext : JsonSerializerContext;
}
