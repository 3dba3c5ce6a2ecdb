using AutoMapper;

using Common.Extensions;

namespace Common.DTO.OnboardingTouristsCard;

/// <summary>
/// Модель-ответ для истории адаптации.
/// </summary>
[AutoMap(typeof(HistoryAdaptationProcess), ReverseMap = true)]
public class HistoryAdaptationProcessDto
{
    /// <summary>Идентификатор истории.</summary>
    public int HistoryId { get; set; }
    
    /// <summary>Идентификатор специалиста.</summary>
    public int SpecialistId { get; set; }
    
    /// <summary>Обратный отсчет запуска бота.</summary>
    [AutoMapEnum(nameof(HistoryAdaptationProcess.AdaptationInformation))]
    public int AdaptationInformation { get; set; }

    /// <summary>Время создания истории адаптации.</summary>
    public DateTime CreationTime { get; set; }
    
    /// <summary>Идентификатор карточки прислан развернутый ответ.</summary>
    public bool IsReceivedFilledCard { get; set; }

    /// <summary>Идентификатор отклика на выполнение задачи.</summary>
    public bool IsReceivedWebAlert { get; set; }

    /// <summary>Идентификатор ответа на рассылку.</summary>
    public bool IsReceivedMassMailing { get; set; }

    /// <summary>Идентификатор оценки.</summary>
    public int Score { get; set; }

    /// <summary>Описание результата.</summary>
    public string Result { get; set; }
}
