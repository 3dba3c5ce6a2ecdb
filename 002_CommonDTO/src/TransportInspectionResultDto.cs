using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

/// <summary>
/// Inspection result lookup entry; Name is the result title, Norm and CreateFailure are flags, and
/// the string properties carry display text for grids alongside the referenced inspection type and
/// default status.
/// </summary>
[Description("Результат осмотра ТС")]
public class TransportInspectionResultDto : SimpleDto, IContextSerializable
{
    /// <summary>
    /// Ввод результата осмотра ТС
    /// </summary>
    [DisplayName("Результат осмотра ТС"), Required(ErrorMessage = "Введите результат осмотра")]
    public override string Name { get; set; } = string.Empty;

    /// <summary>
    /// Норма
    /// </summary>
    [DisplayName("Норма"), Required(ErrorMessage = "Выберите норму")]
    public bool Norm { get; set; }

    /// <summary>
    /// Норма строкой
    /// </summary>
    [DisplayName("Норма")]
    public string NormToString => Norm.ToRusString();

    /// <summary>
    /// Создавать неисправность
    /// </summary>
    [DisplayName("Создавать неисправность"), Required(ErrorMessage = "Выберите создавать неисправность")]
    public bool CreateFailure { get; set; }

    /// <summary>
    /// Создавать неисправность строкой
    /// </summary>
    [DisplayName("Создавать неисправность")]
    public string CreateFailureString => CreateFailure.ToRusString();

    /// <summary>
    /// Вид осмотра
    /// </summary>
    [DisplayName("Вид осмотра"), Required(ErrorMessage = "Выберите вид осмотра")]
    public SimpleDto? InspectionPeriod { get; set; }

    /// <summary>
    /// Вид осмотра
    /// </summary>
    [DisplayName("Вид осмотра")]
    public string InspectionPeriodEntityText { get; set; } = string.Empty;
    
    /// <summary>
    /// Статус по умолчанию
    /// </summary>
    [DisplayName("Статус по умолчанию"), Required(ErrorMessage = "Выберите статус по умолчанию")]
    public SimpleDto? PipelineStatus { get; set; }
    
    /// <summary>
    /// Название статуса по умолчанию
    /// </summary>
    [DisplayName("Статус по умолчанию")]
    public string? PipelineStatusName { get; set; }
    
    /// <summary>
    /// Цвет статуса по умолчанию
    /// </summary>
    public string? PipelineStatusColorHex { get; set; }
    
    /// <summary>
    /// Returns the source-generated context so callers serialize this DTO without reflection;
    /// TransportInspectionResultContext must list this type or the generated Default cannot handle
    /// it.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        // Default is the shared instance generated for the context with default options, so every
        // call returns the same object.
        return TransportInspectionResultContext.Default;
    }
}
