using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

/// <summary>
/// Краткая информация о должности
/// </summary>
public class JobShortDto : BaseDto
{
    /// <summary>
    /// Text is not overridden here, so it stays null despite Name.
    /// </summary>
    [Display(Name = "Название")]
    public string Name { get; set; }
}
