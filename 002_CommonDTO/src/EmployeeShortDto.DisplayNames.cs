using Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

/// <summary>
/// Краткая информация о сотруднике
/// </summary>
public class EmployeeShortDto : BaseDto
{
    /// <summary>
    /// Text is not overridden here, so it stays null despite Name.
    /// </summary>
    [Display(Name = "Имя сотрудника")]
    public string Name { get; set; }
}
