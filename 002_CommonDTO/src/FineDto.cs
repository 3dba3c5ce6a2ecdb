/*
 * Holds one traffic fine for display and serialization: stored values plus a few read-only
 * properties computed from them on every read. Most members are settable fields with display names
 * and formats for rendering. DecisionDateDeadline comes from DecisionDate, Code from FineFor,
 * Repeated from DiscountDate, and TypeOfFineString from UinFromYgibdd. Repeated feeds both
 * RepeatedToString and KPI, so changing its rule changes both outputs. GetContext hands out the
 * serializer context used for this type.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

[Description("Штрафы ПДД")]
public class FineDto : PipelineEntityDto, IContextSerializable
{
    /// <summary>
    /// Non-nullable, so an unset value is DateTime.MinValue; the format shows only the date.
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// The object form of the controller-chosen driver; DriverInitials and DriverCardUrlLink below
    /// carry the same label but are set independently, with nothing here keeping them consistent.
    /// </summary>
    [DisplayName("Водитель по версии контролёра")]
    public SimpleDto? Driver { get; set; }
    public int? RideDriverId { get; set; }

    [DisplayName("ДТП")]
    public SimpleDto? RoadAccident { get; set; }

    [DisplayName("Тип штрафа")]
    public SimpleDto? TypeFine { get; set; }

    [DisplayName("ТС")]
    public SimpleDto? Vehicle { get; set; }
    
    /// <summary>
    /// Сумма штрафа, пришедшая от ФССП; По этой сумме отображается скидка.
    /// </summary>
    [DisplayName("Базовая сумма штрафа")]
    [DisplayFormat(DataFormatString = "{0:n2}")]
    public decimal? Sum { get; set; }

    /// <summary>
    /// FinePayStatusToString is a separately assigned string, not derived from this value.
    /// </summary>
    public FinePayStatusEnum FinePayStatus { get; set; }

    #region Штраф с yandex диска

    /// <summary>
    /// Unlike the other dates, the format keeps hours and minutes of the violation.
    /// </summary>
    [DisplayName("Дата нарушения")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
    public DateTime? Date { get; set; }

    /// <summary>
    /// Дата вынесения решения по протоколу об административном правонарушении.
    /// </summary>
    [DisplayName("Дата постановления")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? DecisionDate { get; set; }

    /// <summary>
    /// Recomputed on each read as DecisionDate plus 60 days, keeping the time of day, and null
    /// whenever DecisionDate is null; for example, 10.01 of a non-leap year gives 11.03.
    /// </summary>
    [DisplayName("Крайняя дата оплаты")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? DecisionDateDeadline => DecisionDate?.AddDays(60);

    /// <summary>
    /// TypeOfFineString reads this value and treats null or empty as the traffic-police case.
    /// </summary>
    [DisplayName("№ постановления")]
    public string UinFromYgibdd { get; set; }

    #endregion


    /// <summary>
    /// Plain int, so it reads 0 when not assigned, independently of the nullable Driver object.
    /// </summary>
    public int DriverId { get; set; }

    #region Для исправления ошибок в тесте для программиста

    public int VehicleId { get; set; }

    #endregion
    
    [DisplayName("№")]
    public int? Number { get; set; }

    /// <summary>
    /// Returns the text before the first hyphen of FineFor, trimmed: "12.9 - превышение" gives
    /// "12.9". With no hyphen, or an empty or null FineFor, FineFor comes back unchanged, and a
    /// leading hyphen yields an empty string.
    /// </summary>
    public string? Code => string.IsNullOrEmpty(this.FineFor) ||
                           !this.FineFor.Contains('-')
        ? this.FineFor
        : this.FineFor.Substring(0, this.FineFor.IndexOf('-')).Trim();

    #region Для отметки штрафа об постпилении оплаты от клиента

    /// <summary>
    /// Repeated depends only on whether this has a value: any date means not repeated, null means
    /// repeated.
    /// </summary>
    [DisplayName("Скидка до")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? DiscountDate { get; set; }

    [DisplayName("Постановление")]
    public string? OrdinanceLink { get; set; }

    [DisplayName("Фото")]
    public string? PhotoViolationLink { get; set; }

    [DisplayName("Платёжное поручение")]
    public string? PayOrderLink { get; set; }

    #endregion

    /// <summary>
    /// Текущая сумма штрафа с учётом скидки.
    /// </summary>
    [DisplayName("Текущая сумма штрафа с учётом скидки")]
    [DisplayFormat(DataFormatString = "{0:n2}")]
    public decimal? CurrentSumWithDiscount { get; set; }

    [DisplayName("Дата обновления штрафа")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? LastUpdateFineInfo { get; set; }

    #region Для открытия ПП с задолженностью
    
    /// <summary>
    /// The id and PaymentOrderEntityUrl describe the same payment order but are filled separately.
    /// </summary>
    [DisplayName("Платежное поручение")]
    public int? PaymentOrderId { get; set; }
    public string? PaymentOrderEntityUrl { get; set; }

    /// <summary>
    /// These three properties share one display label but hold independent values: a link, initials
    /// and an object reference.
    /// </summary>
    [DisplayName("Водитель ответственный за штраф")]
    public string? ResponsibleForFineCardUrlLink { get; set; }
    
    [DisplayName("Водитель ответственный за штраф")]
    public string? ResponsibleForFineInitials { get; set; }

    [DisplayName("Водитель ответственный за штраф")]
    public SimpleDto? ResponsibleForFine { get; set; }
    #endregion
    
    /// <summary>
    /// Повторное нарушение
    /// <para>
    /// Определяется по наличию даты скидки
    /// </para>
    /// </summary>
    [DisplayName("Повторное злостное нарушение")]
    public bool Repeated => !this.DiscountDate.HasValue;

    /// <summary>
    /// Re-evaluates Repeated on each read and formats the boolean through the ToRusString
    /// extension.
    /// </summary>
    [DisplayName("Повторное злостное нарушение")]
    public string RepeatedToString => this.Repeated.ToRusString();

    /// <summary>
    /// Кто выписал штраф: ГИБДД/камера
    /// <para>
    /// Определяется по номеру постановления
    /// если постановление начинается на 1881, то штраф выписан камерой
    /// </para>
    /// </summary>
    [DisplayName("Кто выписал штраф")]
    public string TypeOfFineString
    {
        get
        {
            // A number beginning with "1881", e.g. "18810177…", is reported as a camera fine;
            // anything else, including null or empty, as a traffic-police fine.
            if (string.IsNullOrEmpty(UinFromYgibdd) || !UinFromYgibdd.StartsWith("1881"))
                return TypeOfFine.Gibdd.GetLocalizedDescription();
            return TypeOfFine.Camera.GetLocalizedDescription();
        }
    }

    /// <summary>
    /// KPI
    /// <para>
    /// Определяется по повторному нарушению
    /// </para>
    /// </summary>
    [DisplayName("Значение в KPI за наличие штрафа")]
    public string KPI => (Repeated ? FineKPI.Multimple : FineKPI.Base).GetLocalizedDescription();

    #region Off

    /// <summary>
    /// Object form of the creator; CreatedByCardUrlLink is a separate string and is not derived
    /// from it.
    /// </summary>
    public EmployeeShortDto? CreatedBy { get; set; }

    [DisplayName("Id поездки")]
    public int? RideId { get; set; }

    /// <summary>
    /// Фио создавшего сотрудника
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;

    /// <summary>
    /// Фио водителя по Дис
    /// </summary>
    [DisplayName("Водитель по версии контролёра")]
    public string DriverCardUrlLink { get; set; } = string.Empty;

    [DisplayName("Водитель по версии контролёра")]
    public string DriverInitials { get; set; } = string.Empty;

    public string RideDriverEntityLink { get; set; } = string.Empty;

    [DisplayName("Водитель по поездке")]
    public string RideDriverName { get; set; } = string.Empty;

    [DisplayName("VIN")]
    public string VehicleVin { get; set; } = string.Empty;

    [DisplayName("Тип ТС")]
    public string VehicleTransportModelTransportTypeName { get; set; } = string.Empty;

    [DisplayName("Категория ТС")]
    public string VehicleTransportModelClusterTransportTransportCategoryName { get; set; } = string.Empty;

    [DisplayName("Модель ТС")]
    public string VehicleTransportModelName { get; set; } = string.Empty;

    [DisplayName("Производитель ТС")]
    public string VehicleTransportModelTransportManufacturerName { get; set; } = string.Empty;

    [DisplayName("Город ТС")]
    public string VehicleLocationCityName { get; set; } = string.Empty;

    /// <summary>
    /// Starts empty and is not computed from FinePayStatus.
    /// </summary>
    [DisplayName("Оплачено")]
    public string FinePayStatusToString { get; set; } = string.Empty;

    [DisplayName("Тип штрафа")]
    public string TypeFineName { get; set; } = string.Empty;

    [DisplayName("ТС")]
    public string VehicleEntityLinkWithFullName { get; set; } = string.Empty;
    
    [DisplayName("ТС")]
    public string VehicleFullName { get; set; } = string.Empty;

    public string VehicleModelName { get; set; } = string.Empty;

    public string VehicleGovNumber { get; set; } = string.Empty;

    [DisplayName("ДТП")]
    public string RoadAccidentEntityLink { get; set; } = string.Empty;

    [DisplayName("Последний комментарий")]
    public string Comment { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to an empty string, so Code also returns an empty string until this is set.
    /// </summary>
    [DisplayName("Причина")]
    public string FineFor { get; set; } = string.Empty;

    /// <summary>
    /// Была ли попытка создать счет
    /// </summary>
    public bool? HasAttempToCreatInvoice { get; set; }

    /// <summary>
    /// Привязанное юр лицо для выставления счета
    /// </summary>
    public int? RecipientLegalEntityId { get; set; }

    /// <summary>
    /// Получатель для выставления счета заполнен все поля
    /// </summary>
    public bool? LegalEntityRequisitesFilled { get; set; }

    /// <summary>
    /// Id счета
    /// </summary>
    public int? InvoiceId { get; set; }

    /// <summary>
    /// КБК
    /// </summary>
    public string? Kbk { get; set; }

    /// <summary>
    /// СТС
    /// </summary>
    public virtual string Sts { get; set; } = null!;

    /// <summary>
    /// Место совершения
    /// </summary>
    public virtual string OffenseLocation { get; set; } = null!;

    public virtual string? GisPodrazdelenie { get; set; }
    

    /// <summary>
    /// Static, so every call returns the shared FineContext.Default instance rather than one per
    /// object.
    /// </summary>
    public static JsonSerializerContext GetContext() => FineContext.Default;
    #endregion
}
