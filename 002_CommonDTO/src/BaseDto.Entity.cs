/*
 * Abstract base for DTOs carrying an integer Id and display text, with computed string and newness
 * views of that Id.
 */
using System.Text.Json.Serialization;
using Common.Abstractions;
using CALVIREL.Core.Abstractions;

namespace Common.DTO;

[JsonSerializable(typeof(BaseDto))]
public abstract class BaseDto : IEntity
{
    public int Id { get; set; }
    public string Text { get; set; }
    public string IdToString => Id.ToString();
    public string EntityLink { get; set; }
    /// <summary>
    /// URL для перехода к сущности
    /// Формат: "{controller}#{action}/{id}"
    /// </summary>
    public string EntityUrl { get; set; }
    /// <summary>
    /// Only Id 0 counts as new; any other value, negative included, reads as existing.
    /// </summary>
    public bool IsNew => Id == 0;
};
