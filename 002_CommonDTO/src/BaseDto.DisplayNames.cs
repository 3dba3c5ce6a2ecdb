/*
 * Abstract base for short entity DTOs that carry an integer Id, an overridable display Text, and
 * full and relative entity links.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// Модель для получения краткой информации о сущности
/// </summary>
public abstract class BaseDto
{
    public virtual int Id { get; set; }

    public virtual string Text { get; }

    /// <summary>
    /// Computed from Id on every read, so JsonIgnore keeps it out of serialized output.
    /// </summary>
    [JsonIgnore]
    public virtual string IdToString => Id.ToString();

    [Display(Name = "Полная ссылка")]
    public virtual string EntityLink { get; set; }

    [Display(Name = "Относительная ссылка")]
    public virtual string EntityUrl { get; set; }

    [JsonIgnore]
    public bool IsNew { get; }
}
