using System.ComponentModel.DataAnnotations;
using Common.Entities;
using Common.Enums;

namespace Common.DTO;

/// <summary>
/// Холдинговая должность
/// </summary>
public class HoldingPostDto : BaseDto
{
    /// <summary>
    /// Nullable, so null is skipped in HoldingPostContext output. A 0 is still written because it
    /// differs from null.
    /// </summary>
    [Display(Name = "Регистрационный номер")]
    public int? RegistryNumber { get; set; }

    /// <summary>
    /// Also returned as Text, so changing it changes the post's display text.
    /// </summary>
    [Display(Name = "Наименование")]
    public string Name { get; set; }

    [Display(Name = "Описание")]
    public string Description { get; set; }

    /// <summary>
    /// Сущности холдинга для которых действует должность. 
    /// Значение null означает что должность действует во всех сущностях холдинга
    /// </summary>
    [Display(Name = "Доступен для сущностей")]
    public EntityType[] Entities { get; set; }

    /// <summary>
    /// This and EducationType are non-nullable. Their zero value is skipped by HoldingPostContext
    /// and reads back as that same default.
    /// </summary>
    [Display(Name = "Бизнес-роль")]
    public HoldingPostBusinessRole BusinessRole { get; set; }

    [Display(Name = "Требуемое образование")]
    public HoldingPostEducationType EducationType { get; set; }

    /// <summary>
    /// Состояние дел по найму
    /// </summary>
    [Display(Name = "Состояние дела")]
    public HiringCompleted? HiringCompleted { get; set; }

    [Display(Name = "Минимальный стаж")]
    public int? MinExperienceYears { get; set; }

    /// <summary>
    /// Максимальный возраст кандидата
    /// </summary>
    [Display(Name = "Максимальный возраст")]
    public int? AgeMaximum { get; set; }

    /// <summary>
    /// Максимальный возраст, с которым можно планировать бюджет
    /// </summary>
    [Display(Name = "Максимальный возраст для бюджета")]
    public int? AgeMaxForBudgeting { get; set; }

    /// <summary>
    /// Nullable, unlike BusinessRole: an unset gender is null and omitted, not a zero enum value.
    /// </summary>
    [Display(Name = "Пол")]
    public GenderEnum? Gender { get; set; }

    [Display(Name = "Условия труда")]
    public string WorkConditions { get; set; }

    [Display(Name = "Описание работ и распределения нагрузки")]
    public string WorkDescriptionAndLoadDistribution { get; set; }

    [Display(Name = "Примечания по КО")]
    public string DepartmentAgreement { get; set; }

    [Display(Name = "Комментарии по кандидатам")]
    public string DraftRequisitesNotes { get; set; }

    /// <summary>
    /// Тип талона (Общий или Проактивный)
    /// </summary>            
    public TicketType TicketType { get; set; }

    /// <summary>
    /// Необходим навык работы с корпоративными приложениями?
    /// </summary>                    
    public bool IsSkillUsingCorpApp { get; set; }

    /// <summary>
    /// Остаток на балансе
    /// </summary>        
    public int RemainingBalance { get; set; }

    /// <summary>
    /// Рассчетный балльный разброд должности
    /// </summary>
    public int CalculatedPointScatter { get; set; }

    /// <summary>
    /// Остаток на балансе ПР
    /// </summary>        
    public int RemainingBalanceProactive { get; set; }

    /// <summary>
    /// Рассчетный балльный разброд должности ПР
    /// </summary>
    public int CalculatedPointScatterProactive { get; set; }

    /// <summary>
    /// Дата остатка бюджета на все должности Холдинга
    /// </summary>
    public DateTime? RemainingBalanceByHoldingDate { get; set; }

    /// <summary>
    /// Тип начислений по должности
    /// </summary>            
    public RemunerationSystem? RemunerationSystem { get; set; }

    /// <summary>
    /// Компетенция ПЛ (обязательный, дополнительный)
    /// </summary>                
    public IsReadyEnum? TeamLiderCompetencyId { get; set; }

    /// <summary>
    /// Длительность найма в сутках
    /// </summary>
    public double? DurationPlan { get; set; }

    /// <summary>
    /// Внесен вручную
    /// </summary>
    [Display(Name = "Внесен вручную")]
    public bool AddedManually { get; set; }

    /// <summary>
    /// Getter-only override: System.Text.Json writes Text but never sets it when reading, so it
    /// always mirrors Name.
    /// </summary>
    public override string Text => Name;
}
