/*
 * Carries one employee feedback record: the employee and their position, the assessed month, the
 * question, score and comment, plus status and vehicle text. Attributes attach display names and
 * date formats for labeled output, and GetContext returns the static JSON serializer context
 * required by IContextSerializable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

[Description("Обратная связь от сотрудников")]
public class EmployeeFeedbackDto : BaseDto, IContextSerializable
{
    [DisplayName("Сотрудник")]
    public string? EmployeeInitials { get; set; }

    [DisplayName("Сотрудник")]
    public string? EmployeeCardUrlLink { get; set; }

    public SimpleDto? Employee { get; set; }

    public SimpleDto? EmployeeQuestion { get; set; }

    public int? EmployeeClientId { get; set; }

    /// <summary>
    /// The format keeps only day, month and year, so any time-of-day part is not shown.
    /// </summary>
    [DisplayName("Оцениваемый месяц")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? Month { get; set; }

    [DisplayName("Должность")]
    public string? EmployeePostText { get; set; }

    public string? EmployeePostEntityLink { get; set; }

    [DisplayName("Департамент")]
    public string? EmployeePostBoardName { get; set; }

    public string? EmployeePostBoardEntityLink { get; set; }

    [DisplayName("Подразделение")]
    public string? EmployeePostDepartmentName { get; set; }

    public string? EmployeePostDepartmentEntityLink { get; set; }

    [DisplayName("Оценка")]
    public EmployeeQuestionDto? EmployeeScore { get; set; }

    /// <summary>
    /// Shares its display name with EmployeeScore, so the question object and this plain number get
    /// the same label.
    /// </summary>
    [DisplayName("Оценка")]
    public int? Score { get; set; }

    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    [DisplayName("Комментарий")]
    public string? Comment { get; set; }

    [DisplayName("Вопрос")]
    public string? EmployeeQuestionName { get; set; }

    [DisplayName("Категория вопроса")]
    public QuestionCategory? EmployeeQuestionCategory { get; set; }

    /// <summary>
    /// Null when no category is set; otherwise the category's localized description, recomputed on
    /// each read and never stored.
    /// </summary>
    [DisplayName("Категория вопроса")]
    public string? EmployeeQuestionCategoryString => EmployeeQuestionCategory?.GetLocalizedDescription();
    public static JsonSerializerContext GetContext()
    {
        return EmployeeFeedbackContext.Default;
    }

    /// <summary>
    /// Starts as an empty string, so it stays non-null unless a caller assigns null; the same holds
    /// for the three strings below.
    /// </summary>
    [DisplayName("Статус сотрудника")]
    public string EmployeePipelineStatusName { get; set; } = string.Empty;

    public string EmployeePipelineStatusColorHex { get; set; } = string.Empty;

    [DisplayName("Основное ТС")]
    public string DefaultDriverVehicles { get; set; } = string.Empty;

    [DisplayName("Резервное ТС")]
    public string BackupDriverVehicles { get; set; } = string.Empty;
}
