/*
 * A DTO with a required name that gives its own source-generated JSON context for serialization.
 */
namespace Common.DTO;

using Interfaces;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

public class SimpleDto : BaseDto, IHasName, IContextSerializable
{
    public static JsonSerializerContext GetContext()
    {
        return SimpleContext.Default;
    }

    /// <summary>
    /// Name starts as an empty string, which Required rejects because empty strings are not allowed
    /// by default.
    /// </summary>
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public virtual string Name { get; set; } = string.Empty;
}
