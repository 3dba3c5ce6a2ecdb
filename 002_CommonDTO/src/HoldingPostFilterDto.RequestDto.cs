using Common.DTO.Code;
using Common.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(HoldingPostFilterDto))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(FiltersRequest))]
[JsonSerializable(typeof(Sort))]
[JsonSerializable(typeof(BinaryEnum))]
[JsonSerializable(typeof(BinaryEnum?))]
[JsonSerializable(typeof(FilterDateType))]
[JsonSerializable(typeof(IsReadyEnum))]
[JsonSerializable(typeof(PercentageOfFotForRecruitingEnum))]
[JsonSerializable(typeof(PercentageOfFotForRecruitingEnum?))]
[JsonSerializable(typeof(List<Sort>))]
[JsonSerializable(typeof(List<IsReadyEnum>))]
[JsonSerializable(typeof(List<int>))]
[JsonSerializable(typeof(ListSortDirection))]
[JsonSerializable(typeof(DateTime))]
[JsonSerializable(typeof(DateTime?))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(int?))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
internal sealed partial class HoldingPostFilterContext : JsonSerializerContext {}

/// <summary>
/// Класс, описывающий свойства для фильтра ДЗ и заявок.
/// </summary>
public partial class HoldingPostFilterDto : IRequestDto
{
    /// <summary>
    /// Конструктор класса <see cref="HoldingPostFilterDto"/>.
    /// </summary>
    public HoldingPostFilterDto()
    {
        // The parameterless constructor runs before System.Text.Json assigns any incoming values.
        // A request body that leaves out DateFrom therefore keeps the moment the object was built
        // on the receiving side. That moment is local time with Kind Local and a full time of day,
        // not midnight. For example, if the object is built at 14:30:05.1234567 local, DateFrom is
        // that exact tick, so a comparison against it treats 14:29 of the same day as before the
        // period start. A body that sends the value with a trailing Z is read with Kind Utc.
        // DateTime comparisons look only at ticks and ignore Kind, so a mixed pair is compared as
        // if both were in one zone. The value is never default(DateTime), so the
        // WhenWritingDefault option on HoldingPostFilterContext does not drop it and it is always
        // written, together with the local offset.
        DateFrom = DateTime.Now;
        // DateTo reads the clock a second time, after DateFrom, so on an unchanged clock it equals
        // DateFrom or is a few ticks later. The default pair is a valid but near-empty range; for
        // example, 14:30:05.1234567 to 14:30:05.1234581 spans 14 ticks, which is 1.4 microseconds.
        // Swapping these two assignments could make DateTo come out slightly earlier than
        // DateFrom, giving an inverted range. Reading DateTime.Now once into a local and assigning
        // it to both would make them exactly equal. The constructor gives the range no width, so
        // callers that want a day or a longer span must set both properties themselves. Both
        // properties are plain DateTime rather than DateTime?, so there is no null to mark that no
        // period was chosen. PeriodDateType is nullable and starts as null.
        DateTo = DateTime.Now;
    }

    /// <summary>
    /// Страница
    /// </summary>
    [JsonPropertyName(nameof(Page))]
    public int Page { get; set; } = 1;

    /// <summary>
    /// Размер страницы
    /// </summary>
    [JsonPropertyName(nameof(PageSize))]
    public int PageSize { get; set; } = 20;

    /// <summary>
    /// Критерии сортировки.
    /// </summary>
    [JsonPropertyName(nameof(Sorts))]
    public Sort[]? Sorts { get; set; }

    /// <summary>
    /// Член сортировки строки.
    /// </summary>
    [JsonPropertyName(nameof(Member))]
    public string? Member => Sorts == null || Sorts.Length == 0 ? null : Sorts[0].Member;

    /// <summary>
    /// Направление сортировки строки.
    /// </summary>
    [JsonPropertyName(nameof(SortDirection))]
    public ListSortDirection SortDirection => Sorts == null || Sorts.Length == 0 ? 0 : Sorts[0].SortDirection;

    #region Сводные фильтры.
    /// <summary>
    /// Тип ветки.
    /// </summary>
    public HoldingPostNewPriority? AdaptationPriority { get; set; }

    /// <summary>
    /// Продукты.
    /// </summary>
    [JsonPropertyName(nameof(Products))]
    public int[] Products { get; set; } = [];

    /// <summary>
    /// Ответственные.
    /// </summary>
    [JsonPropertyName(nameof(Responsibles))]
    public int[] Responsibles { get; set; } = [];

    /// <summary>
    /// Ответственные ДЗ.
    /// </summary>
    [JsonPropertyName(nameof(ResponsibleHoldingPosts))]
    public int[] ResponsibleHoldingPosts { get; set; } = [];

    /// <summary>
    /// Ответственные сотрудники.
    /// </summary>
    [JsonPropertyName(nameof(ResponsibleEmployees))]
    public int[] ResponsibleEmployees { get; set; } = [];

    /// <summary>
    /// Тип должности.
    /// </summary>
    [JsonPropertyName(nameof(Types))]
    public int[] Types { get; set; } = [];

    /// <summary>
    /// Роль должности.
    /// </summary>
    [JsonPropertyName(nameof(Roles))]
    public int[] Roles { get; set; } = [];

    /// <summary>
    /// Направления деятельности.
    /// </summary>
    [JsonPropertyName(nameof(BusinessLine))]
    public int[] BusinessLine { get; set; } = [];

    /// <summary>
    /// Финансовые центры ответственности.
    /// </summary>
    [JsonPropertyName(nameof(FinancialResponsibilityCenters))]
    public int[] FinancialResponsibilityCenters { get; set; } = [];

    /// <summary>
    /// Готовность процесса адаптации
    /// </summary>
    [JsonPropertyName(nameof(ProcessReady))]
    public IsReadyEnum[] ProcessReady { get; set; } = [];

    /// <summary>
    /// Готовность ценной работы
    /// </summary>
    [JsonPropertyName(nameof(ValuableReady))]
    public IsReadyEnum[] ValuableReady { get; set; } = [];

    /// <summary>
    /// Готовность адаптации
    /// </summary>
    [JsonPropertyName(nameof(AdaptationReady))]
    public IsReadyEnum[] AdaptationReady { get; set; } = [];

    /// <summary>
    /// Статус должности. "Должность активна".
    /// </summary>
    [JsonPropertyName(nameof(PostIsActive))]
    public BinaryEnum? PostIsActive { get; set; }

    /// <summary>
    /// Статус должности. "Адаптируемый".
    /// </summary>
    [JsonPropertyName(nameof(ThereIsAdaptation))]
    public BinaryEnum? ThereIsAdaptation { get; set; }

    /// <summary>
    /// % ФОТ на подбор
    /// </summary>
    [JsonPropertyName(nameof(PercentageOfFotForRecruiting))]
    public PercentageOfFotForRecruitingEnum? PercentageOfFotForRecruiting { get; set; }

    /// <summary>
    /// Время закрытия да
    /// </summary>
    [JsonPropertyName(nameof(FillWorkTime))]
    public IsReadyEnum[] FillWorkTime { get; set; } = [];

    /// <summary>
    /// Создано
    /// </summary>
    [JsonPropertyName(nameof(CreatedBy))]
    public BinaryEnum? CreatedBy { get; set; }

    /// <summary>
    /// Формат заявки
    /// </summary>
    [JsonPropertyName(nameof(PostFormat))]
    public PostFormatEnum? PostFormat { get; set; }

    #region Даты и периоды.
    /// <summary>
    /// Период с
    /// </summary>
    [JsonPropertyName(nameof(DateFrom))]
    public DateTime DateFrom { get; set; }

    /// <summary>
    /// Период по
    /// </summary>
    [JsonPropertyName(nameof(DateTo))]
    public DateTime DateTo { get; set; }

    /// <summary>
    /// Тип даты
    /// </summary>
    [JsonPropertyName(nameof(PeriodDateType))]
    public FilterDateType? PeriodDateType { get; set; }

    /// <summary>
    /// Количество адаптаций с
    /// </summary>
    [JsonPropertyName(nameof(AdaptationCountFrom))]
    public int? AdaptationCountFrom { get; set; }

    /// <summary>
    /// Количество адаптаций по
    /// </summary>
    [JsonPropertyName(nameof(AdaptationCountTo))]
    public int? AdaptationCountTo { get; set; }

    /// <summary>
    /// Количество сотрудников с
    /// </summary>
    [JsonPropertyName(nameof(CountEmployeesFrom))]
    public int? CountEmployeesFrom { get; set; }

    /// <summary>
    /// Количество сотрудников по
    /// </summary>
    [JsonPropertyName(nameof(CountEmployeesTo))]
    public int? CountEmployeesTo { get; set; }

    /// <summary>
    /// Возраст с
    /// </summary>
    [JsonPropertyName(nameof(AgeFrom))]
    public int? AgeFrom { get; set; }

    /// <summary>
    /// Возраст по
    /// </summary>
    [JsonPropertyName(nameof(AgeTo))]
    public int? AgeTo { get; set; }

    /// <summary>
    /// Правила обучения. | Образование.
    /// </summary>
    [JsonPropertyName(nameof(EducationTypes))]
    public int[] EducationTypes { get; set; } = [];

    /// <summary>
    /// Опыт работы с
    /// </summary>
    [JsonPropertyName(nameof(ExperienceFrom))]
    public int? ExperienceFrom { get; set; }

    /// <summary>
    /// Опыт работы по
    /// </summary>
    [JsonPropertyName(nameof(ExperienceTo))]
    public int? ExperienceTo { get; set; }

    /// <summary>
    /// Испытательный срок.
    /// </summary>
    [JsonPropertyName(nameof(TrialPeriodFrom))]
    public int? TrialPeriodFrom { get; set; }

    /// <summary>
    /// Персонал, штатные единицы с
    /// </summary>
    [JsonPropertyName(nameof(StaffUnitsFrom))]
    public int? StaffUnitsFrom { get; set; }

    /// <summary>
    /// Персонал, штатные единицы по
    /// </summary>
    [JsonPropertyName(nameof(StaffUnitsTo))]
    public int? StaffUnitsTo { get; set; }

    /// <summary>
    /// Испытательный срок по
    /// </summary>
    [JsonPropertyName(nameof(TrialPeriodTo))]
    public int? TrialPeriodTo { get; set; }

    /// <summary>
    /// Тип структуры/заказчик
    /// </summary>
    [JsonPropertyName(nameof(CompanyOffices))]
    public int[] CompanyOffices { get; set; } = [];

    /// <summary>
    /// Выезд на задачи
    /// </summary>
    [JsonPropertyName(nameof(CanSaleDelivery))]
    public int[] CanSaleDelivery { get; set; } = [];

    /// <summary>
    /// Воронка
    /// </summary>
    [JsonPropertyName(nameof(IsWabaAllowed))]
    public BinaryEnum? IsWabaAllowed { get; set; } = BinaryEnum.All;

    /// <summary>
    /// Разрешена закупка
    /// </summary>
    [JsonPropertyName(nameof(IsContactBuy))]
    public BinaryEnum? IsContactBuy { get; set; } = BinaryEnum.All;

    /// <summary>
    /// Статус весронки
    /// </summary>
    [JsonPropertyName(nameof(PipelineStatuses))]
    public int[] PipelineStatuses { get; set; } = [];

    /// <summary>
    /// Операционники | Аккаунт-менеджеры | Закупщики | Закупки в тикетах.
    /// </summary>
    [JsonPropertyName(nameof(OwnersStructure))]
    public int[] OwnersStructure { get; set; } = [];

    /// <summary>
    /// Бухгалтерские направления | Бухгалтерия
    /// </summary>
    [JsonPropertyName(nameof(AccountingDirection))]
    public BinaryEnum? AccountingDirection { get; set; } = BinaryEnum.All;

    /// <summary>
    /// Тип тикета
    /// </summary>
    [JsonPropertyName(nameof(TicketTypes))]
    public int[] TicketTypes { get; set; } = [];

    /// <summary>
    /// Наём завершён
    /// </summary>
    [JsonPropertyName(nameof(HiringCompleted))]
    public BinaryEnum? HiringCompleted { get; set; } = BinaryEnum.All;

    /// <summary>
    /// Доска
    /// </summary>
    [JsonPropertyName(nameof(Board))]
    public int[] Board { get; set; } = [];

    /// <summary>
    /// Отдел
    /// </summary>
    [JsonPropertyName(nameof(Department))]
    public int[] Department { get; set; } = [];

    /// <summary>
    /// Должность
    /// </summary>
    [JsonPropertyName(nameof(Post))]
    public int[] Post { get; set; } = [];

    /// <summary>
    /// Циклы с
    /// </summary>
    [JsonPropertyName(nameof(CyclesFrom))]
    public int? CyclesFrom { get; set; }

    /// <summary>
    /// Циклы по
    /// </summary>
    [JsonPropertyName(nameof(CyclesTo))]
    public int? CyclesTo { get; set; }

    /// <summary>
    /// Объявления с
    /// </summary>
    [JsonPropertyName(nameof(TemplatesFrom))]
    public int? TemplatesFrom { get; set; }

    /// <summary>
    /// Объявления по
    /// </summary>
    [JsonPropertyName(nameof(TemplatesTo))]
    public int? TemplatesTo { get; set; }
    #endregion
    #endregion

    #region Фильтры ДЗ.
    #region Фильтры для заявок открытых.
    #region Фильтр ДЗ.
    /// <summary>
    /// ID.
    /// </summary>
    [JsonPropertyName(nameof(Id))]
    public int[] Id { get; set; } = [];
    #endregion
    #endregion
    #endregion
}
