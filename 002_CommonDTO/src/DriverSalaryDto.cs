/*
 * Holds a driver's work report for display and serialization, along with further members inherited
 * from PipelineEntityDto. The attributes supply Russian captions and date or number formats. The
 * claimed hours and rate sit beside separately approved, nullable hours and rate. Both totals are
 * computed on every read rather than stored, so they always match the current inputs.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

[Description("Отчет о работе водителя")]
public class DriverSalaryDto : PipelineEntityDto, IContextSerializable
{
    [DisplayName("Ремонтная зона")]
    public string RepairAreaEntityText { get; set; } = string.Empty;

    [DisplayName("Описание")]
    public string Comment { get; set; } = string.Empty;

    [DisplayName("Комментарии")]
    public string Comments { get; set; } = string.Empty;

    [DisplayName("Ремонтная зона")]
    public string RepairAreaEntityLink { get; set; } = string.Empty;

    [DisplayName("ФИО")] public EmployeeShortDto? Employee { get; set; }
    
    [DisplayName("Тип транспорта")]
    public SimpleDto? TransportType { get; set; }
    
    [DisplayName("Ремонтная зона")] 
    public SimpleDto? RepairArea { get; set; }
    
    public int? RepairAreaId { get; set; }

    [DisplayName("Водитель")] public string? EmployeeCard { get; set; }

    [DisplayName("Водитель")] public string? EmployeeCardUrlLink { get; set; }

    [DisplayName("Тип транспорта")] 
    public string? TransportTypeNameWithNumber { get; set; } = string.Empty;

    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }


    [DisplayName("Дата отчета")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime Date { get; set; }
    
    [DisplayName("Часов")] 
    public int Hour { get; set; }

    [DisplayName("Ставка")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public decimal Rate { get; set; }

    [DisplayName("Сумма")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public decimal Sum => Hour * Rate;

    [DisplayName("Создал")] 
    public string CreatedByCardUrlLink { get; set; } = string.Empty;

    [DisplayName("Создал")]
    public string CreatedByName { get; set; } = string.Empty;
    
    [DisplayName("Утверждено часов")]
    public int? ApprovedHour { get; set; }

    [DisplayName("Утверждено ставка")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public decimal? ApprovedRate { get; set; }
    
    [DisplayName("Утверждено сумма")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public decimal? ApprovedSum => ApprovedHour * ApprovedRate;

    public static JsonSerializerContext GetContext() => DriverSalaryContext.Default;
}
