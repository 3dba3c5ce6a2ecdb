using System.Text.Json.Serialization;
using Common.DatabaseModels.Interfaces;
using Common.DatabaseModels.Models.TransportTickets;
using Common.DatabaseModels.Models.TransportTickets.Monitoring;
using Common.DatabaseModels.Models.TransportTickets.PgCard;
using Common.DTO.Transport.Monitoring;
using Common.DTO.Transport.PgCardDtos;
using Common.Extensions;
using Document = Common.DatabaseModels.Models.Document;

namespace Common.DTO;

[JsonSerializable(typeof(List<TransportTicketDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportTicketContext : JsonSerializerContext;
