namespace Common.DTO.OnboardingTouristsCard;

/// <summary>
/// Модель запроса на обновление <see cref="HistoryMassMailing"/>
/// </summary>
public class UpdateHistoryMassMailingDto {
    /// <summary>
    /// Идентификатор истории.
    /// </summary>
    public int HistoryId { get; set; }

    /// <summary>
    /// Получен ответ.
    /// </summary>
    public bool IsReceived { get; set; }
}
