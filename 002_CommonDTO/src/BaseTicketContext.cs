using Common.DTO.Attributes;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common;
using Common.Enums;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<BaseTicketDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(BaseTicketDto))]
    internal sealed partial class BaseTicketContext : JsonSerializerContext
    {
    }
}
