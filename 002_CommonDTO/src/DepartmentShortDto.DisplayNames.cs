/*
 * Short department DTO that adds a name and the Id of its financial responsibility center to the
 * inherited fields.
 */
using Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

/// <summary>
/// Краткая информация об отделе
/// </summary>
public class DepartmentShortDto : BaseDto
{
    [Display(Name = "Название")]
    public string Name { get; set; }

    [Display(Name = "Id ФЦО")]
    public int FinancialResponsibilityCenterId { get; set; }
}
