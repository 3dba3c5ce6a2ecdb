using Common.Enums;

namespace Common.DTO;

/// <summary>
/// A record, so two filters compare equal member by member. The List members compare by reference,
/// so two filters holding equal but separate lists are not equal.
/// </summary>
public class HoldingPostFilterDto : CountTicketTemplateFilterDto
{
    //Идентификаторы настроенных приоритетов оценки
    public List<int>? AdaptationPriority { get; set; }

    //Идентификаторы в справочнике продукты
    public List<int>? Products { get; set; }

    //Идентификаторы ответственных специалистов
    public List<int>? Responsibles { get; set; }

    //Идентификаторы ответственных ШС
    public List<int>? ResponsibleHoldingPosts { get; set; }

    //Идентификаторы выбранных сотрудников
    public List<int>? ResponsibleEmployees { get; set; }

    //Типы
    public List<int>? Types { get; set; }

    //Роли
    public List<int>? Roles { get; set; }

    //Направление бизнеса
    public List<int>? BusinessLine { get; set; }

    //ФАПЫ Дивизионы
    public List<int>? FinancialResponsibilityCenters { get; set; }

    //Статусы подбора
    public List<IsReadyEnum>? ProcessReady { get; set; }

    //Оценка
    public List<IsReadyEnum>? ValuableReady { get; set; }

    //Адаптация
    public List<IsReadyEnum>? AdaptationReady { get; set; }

    //ШС активна
    public BinaryEnum? PostIsActive { get; set; }

    //Есть адаптация выбор да/нет
    public bool? ThereIsAdaptation { get; set; }

    //Процент ФОТа для рекрутинга
    public PercentageOfFotForRecruitingEnum? PercentageOfFotForRecruiting { get; set; }

    //Заполнение занятости
    public bool? FillWorkTime { get; set; }

    //Создатель шс
    public List<int>? CreatedBy { get; set; }

    //Формат шс (новое/актуализация)
    public List<int>? PostFormat { get; set; }

    //Дата закрытия шс
    public DateTime? DateFrom { get; set; }
    /// <summary>
    /// Either bound may be left null, and nothing here keeps DateFrom at or before DateTo. A
    /// reversed pair is stored as given.
    /// </summary>
    public DateTime? DateTo { get; set; }

    //Отчетная дата Может принимать одно из 3 значений:
    //1. дата открытия
    //2. дата закрытия
    //3. без даты
    public FilterDateType PeriodDateType { get; set; } = FilterDateType.NoDate; //by default

    //Количество подборов адаптаций
    public int? AdaptationCountFrom { get; set; }
    /// <summary>
    /// Each From/To pair below is an independent nullable pair. Either bound may be null on its
    /// own, and this type enforces no order between them.
    /// </summary>
    public int? AdaptationCountTo { get; set; }

    //Количество сотрудников
    public int? CountEmployeesFrom { get; set; }
    /// <summary>
    /// Counts are plain int with no range check here, so negative values are accepted as given.
    /// </summary>
    public int? CountEmployeesTo { get; set; }

    //Возраст
    public int? AgeFrom { get; set; }
    public int? AgeTo { get; set; }

    //Направлении образования
    public List<int>? EducationTypes { get; set; }

    //Заполнение опыта работы
    public int? ExperienceFrom { get; set; }
    public int? ExperienceTo { get; set; }

    //Испытательный срок
    public int? TrialPeriodFrom { get; set; }
    public int? TrialPeriodTo { get; set; }

    //Штатные единицы
    public int? StaffUnitsFrom { get; set; }
    public int? StaffUnitsTo { get; set; }

    //Офисы
    public List<int>? CompanyOffices { get; set; }

    //Продажа с выдачей
    public bool? CanSaleDelivery { get; set; }

    //ВАБА разрешен запрос напрямую
    public bool? IsWabaAllowed { get; set; }

    //Запрос менеджера-контакт
    public bool? IsContactBuy { get; set; }

    //Статус воронок
    public List<int>? PipelineStatuses { get; set; }

    //Оргструктура подтверждений
    public List<int>? OwnersStructure { get; set; }

    //Направление подтверждения 
    public List<int>? AccountingDirection { get; set; }

    //Тип тикета
    public List<int>? TicketTypes { get; set; }

    //Кадровое замещение
    public List<int>? HiringCompleted { get; set; }

    //Получатели задачи
    public List<int>? Board { get; set; }

    //Кому назначена шс 
    public List<int>? Department { get; set; }

    //Должность получателей
    public List<int>? Post { get; set; }
}
