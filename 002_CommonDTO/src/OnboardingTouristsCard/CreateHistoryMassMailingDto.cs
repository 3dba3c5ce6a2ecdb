using AutoMapper;

namespace Common.DTO.OnboardingTouristsCard;

/// <summary>
/// Модель запроса на создание <see cref="HistoryMassMailing"/>
/// </summary>
[AutoMap(typeof(HistoryMassMailing), ReverseMap = true)]
public class CreateHistoryMassMailingDto
{
    /// <summary>
    /// Идентификаторы записи <see cref="HistoryAdaptationProcess"/>
    /// </summary>
    public int HistoryId { get; set; }

    /// <summary>
    /// Отправленное содержимое
    /// </summary>
    public string Payload { get; set; }

    /// <summary>
    /// Тип сообщения которое было отправлено.
    /// <see cref="OnboardingTouristsCard.MessageType"/>
    /// </summary>
    public int MessageType { get; set; }
}
