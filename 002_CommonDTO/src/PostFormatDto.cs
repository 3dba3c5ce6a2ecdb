/*
 * Describes a post format as a SimpleDto with a required color reference and a required name, plus
 * flat color name and value strings. It implements IContextSerializable by handing out the shared
 * PostFormatContext.Default for JSON serialization.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// Формат должности.
/// </summary>
[Description("Формат должности")]
public class PostFormatDto : SimpleDto, IContextSerializable
{
    /// <summary>Цвет.</summary>
    [DisplayName("Цвет")]
    [Required(ErrorMessage = "Выберите цвет")]
    public SimpleDto? Color { get; set; }

    /// <inheritdoc/>
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public override string Name { get; set; } = string.Empty;

    /// <summary>Цвет.</summary>
    [DisplayName("Цвет")]
    public string? ColorName { get; set; } = string.Empty;

    /// <summary>
    /// Starts as an empty string, not null, so readers get an empty string until it is assigned.
    /// </summary>
    public string ColorColorValue { get; set; } = string.Empty;

    /// <summary>
    /// Получить контекст сериализации.
    /// </summary>
    /// <returns>Контекст <see cref="PostFormatContext"/>.</returns>
    public static JsonSerializerContext GetContext() => PostFormatContext.Default;
}
