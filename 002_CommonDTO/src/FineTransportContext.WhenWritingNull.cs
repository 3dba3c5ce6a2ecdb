using Common.Enums;
using Common.DTO;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using Common.OperationTime;
using System.Text.Json;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(FineTransportDto))]
    internal sealed partial class FineTransportContext : JsonSerializerContext
    {
    }
}
