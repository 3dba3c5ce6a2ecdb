/*
 * Defines a holding post record as a flat set of public properties, plus a source-generated
 * System.Text.Json context for serializing lists of these records. The context's options drop any
 * property whose value is null when writing. Unset nullable fields such as AdaptationReady or
 * AgeFrom are left out of the output, while non-nullable ones like CreatedOn, CostConference and
 * Gender are always written. Raw values such as enums, booleans and lists sit beside string
 * properties that hold a text form of the same value. The record also carries the pipeline status
 * fields of its base class.
 */
using System.Text.Json.Serialization;
using Common.DTO.Helpers;
using Common.Enums;
using Common.Helpers;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(List<HoldingPostDto>))]
internal sealed partial class HoldingPostContext : JsonSerializerContext
{
}

public partial class HoldingPostDto : PipelineEntityDto, IConvertToString
{
    public IsReadyEnum? AdaptationReady { get; set; }
    public RemunerationSystem? RemunerationSystem { get; set; }
    /// <summary>
    /// Has a private setter, so only members of this class can assign it; System.Text.Json writes
    /// it out but leaves it unset when reading, since non-public setters are skipped without
    /// JsonInclude.
    /// </summary>
    public string? RemunerationSystemToString { get; private set; }
    public string? AdaptationReadyString { get; private set; }
    public string? CreatedByInitials { get; set; }
    public string? CreatedByCardUrlLink { get; set; }
    public int? CreatedById { get; set; }
    /// <summary>
    /// Non-nullable, so it is always written, even when never set, as DateTime's default value.
    /// </summary>
    public DateTime CreatedOn { get; set; }

    public TicketType? TicketType { get; set; }
    public string? TicketTypeToString { get; set; }
    public int? AgeFrom { get; set; }
    public int? AgeTo { get; set; }
    /// <summary>
    /// A null list is left out of the JSON output, while an empty list is written as an empty
    /// array.
    /// </summary>
    public List<HoldingPostEducationType>? EducationTypes { get; set; }
    public string? EducationTypesToString { get; set; }
    public int? Experience { get; set; }
    public int? TrialPeriod { get; set; }
    public DateTime? MainScheduleStart { get; set; }
    public DateTime? MainScheduleEnd { get; set; }
    public string? MainSchedule { get; set; }
    public List<SimpleDto>? CompanyOffice { get; set; }
    public string? CompanyOfficeToString { get; set; }
    public bool CanSaleDelivery { get; set; }
    public string? CanSaleDeliveryToString { get; private set; }
    public SimpleDto? ApplicationForRecruitment { get; set; }
    public SimpleDto? Board { get; set; }
    public string? BoardName { get; set; }
    public int CostConference { get; set; }
    public int CostEmployeeOnPost { get; set; }
    public GenderEnum Gender { get; set; }
    public bool IsWabaAllowed { get; set; }
    public string? IsWabaAllowedToString { get; private set; }
    public bool IsContactBuy { get; set; }
    public string? IsContactBuyToString { get; set; }
    /// <summary>
    /// Computed from Gender on every read rather than stored, so it always matches Gender; having
    /// no setter, it is only written and never read back from JSON.
    /// </summary>
    public string GenderToString => Gender.ToStringFromNumber();
    public SimpleDto TypeEmployee { get; set; }
    public string? OwnerStructureCardUrlLink { get; set; }
    public SimpleDto OwnerStructure { get; set; }
    public string? OwnerStructureInitials { get; set; }
    public int OwnerStructureId { get; set; }
    public string? OwnerStructureCardUrl { get; set; }

    /// <summary>
    /// Процент фот.
    /// </summary>
    public double? PercentageOfFot { get; set; }

    /// <summary>
    /// Метод расчета.
    /// </summary>
    public string? CalculationMethod { get; set; }

    /// <summary>
    /// Расположение дочерних элементов.
    /// Внутренняя/Смежная горизонталь
    /// </summary>
    public bool? OrgChartChildLocation { get; set; }

    /// <summary>
    /// Требовать рассмотрение в мобильном приложении.
    /// </summary>
    public bool RequestReviewInMobile { get; set; }

    /// <summary>
    /// Ед штатного расписания.
    /// </summary>
    public int StaffUnits { get; set; }

    /// <summary>
    /// Дата возникновения ед штатного расписания.
    /// </summary>
    public DateTime? StaffUnitsBeginningDate { get; set; }

    /// <summary>
    /// Входит в план набора.
    /// </summary>
    public HiringCompleted? HiringCompleted { get; set; }

    public string? HiringCompletedToString { get; private set; }
    public string? RequestReviewInMobileToString { get; private set; }
    public string? OrgChartChildLocationString { get; private set; }

    /// <summary>
    /// Уведомления о плане.
    /// </summary>
    public bool PlanNotifications { get; set; }

    public string? PlanNotificationsToString { get; private set; }

    /// <summary>
    /// Уведомления о факте.
    /// </summary>
    public bool FactNotifications { get; set; }

    public string? FactNotificationsToString { get; private set; }
}
