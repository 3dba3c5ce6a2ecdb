using System.Text.Json.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.Interfaces;

namespace Common.DTO;

[Description("Департамент")]
public class BoardDto : SimpleDto, IContextSerializable
{
    #region ShouldCreateLead

    /// <summary>
    /// Флаг указывающий нужно ли формировать лид при формировании каждой заявки с данного борта
    /// </summary>
    [DisplayName("Создавать лиды")]
    public bool ShouldCreateLead { get; set; }

    #endregion
    public static JsonSerializerContext GetContext() => BoardContext.Default;

    /// <summary>
    /// Name starts as an empty string. Required rejects empty strings by default, so a new record
    /// fails validation until a name is entered.
    /// </summary>
    [DisplayName("Департамент")]
    [Required(ErrorMessage = "Введите департамент")]
    public override string Name { get; set; } = string.Empty;
}
