using Common.DTO.Models.Tickets;
using Common.Enums;
using DTOs.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<TicketDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TicketContext : JsonSerializerContext
{
}
