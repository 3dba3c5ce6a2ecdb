using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

[JsonSerializable(typeof(List<TransportTicketDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportTicketContext : JsonSerializerContext;
