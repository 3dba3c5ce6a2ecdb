/*
 * Defines the ticket comment payload, whose properties carry display labels for the UI, and a
 * source-generated JSON context for lists of these comments that leaves out null properties when
 * it writes them.
 */
using Common.Constants;
using Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TicketCommentDto : BaseCommentDto
    {
        [Display(Name = "Заявка")]
        public TicketShortDto? Ticket { get; set; }

        [Display(Name = "Комментарий по замене текущих трудозатрат")]
        public string? TextChangeCurrentTicketCosts { get; set; }

        /// <summary>
        /// This is a non-nullable int, so the list context always writes it, as 0 when unset, while
        /// a null forecast is left out.
        /// </summary>
        [Display(Name = "Текущие трудозатраты (мин)")]
        public int CurrentTicketCosts { get; set; }

        [Display(Name = "Комментарий по замене прогноза трудозатрат до ")]
        public string? TextChangeForecastUntilEndTicketCosts { get; set; }

        [Display(Name = "Прогноз трудозатрат до конца (мин)")]
        public int? ForecastUntilEndTicketCosts { get; set; }
    }

    [JsonSerializable(typeof(List<TicketCommentDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TicketCommentContext : JsonSerializerContext
    {
    }
}
