using AutoMapper;

namespace Common.DTO.OnboardingTouristsCard;

/// <summary>
/// Модель ответа <see cref="HistoryMassMailingDto"/>
/// </summary>
[AutoMap(typeof(HistoryMassMailing), ReverseMap = true)]
public class HistoryMassMailingDto
{
    /// <summary>
    /// Идентификатор истории.
    /// </summary>
    public int HistoryId { get; set; }

    /// <summary>
    /// Доставлено до получателя.
    /// </summary>
    public bool IsDelivered { get; set; }

    /// <summary>
    /// Проверено получателем.
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// В течение дня получен ответ.
    /// </summary>
    public bool IsReceived { get; set; }

    /// <summary>
    /// Нет активных аккаунтов по сотруднику
    /// </summary>
    public bool IsNotActiveUserConnection { get; set; }

    /// <summary>
    /// Отсутствуют аккаунты по сотруднику
    /// </summary>
    public bool IsAbsentUserConnection { get; set; }

    /// <summary>
    /// Полезная нагрузка сообщения (данные, которые передавались для Slack/WebAlert).
    /// </summary>
    public string Payload { get; set; }

    /// <summary>
    /// Ответ от сервера после записи <see cref="Payload"/>.
    /// </summary>
    public string HttpValue { get; set; }

    /// <summary>
    /// Тип сообщения <see cref="OnboardingTouristsCard.MessageType"/>.
    /// </summary>
    public int MessageType { get; set; }
}
