/*
 * Shared base for entity DTOs with an integer key, display text and link fields.
 */
using Common.Constants;
using CALVIREL.Infrastructure.Domain.dto;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;
public class BaseDto {
    public virtual int Id { get; set; }

    public virtual string Text { get; protected set; } = null!;
    [JsonIgnore] public virtual string IdToString => Id.ToString();
    public virtual string EntityLink { get; set; } = null!;
    public virtual string EntityUrl { get; set; } = null!;
    /// <summary>
    /// An Id of 0 or below means the entity is not yet saved, so a fresh instance (Id 0) is new.
    /// </summary>
    [JsonIgnore] public bool IsNew => Id <= 0;
}
