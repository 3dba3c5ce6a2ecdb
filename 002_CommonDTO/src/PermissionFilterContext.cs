using Common.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;
using Common.DTO.Code;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(PermissionFilterDto))]
    internal sealed partial class PermissionFilterContext : JsonSerializerContext
    {

    }
}
