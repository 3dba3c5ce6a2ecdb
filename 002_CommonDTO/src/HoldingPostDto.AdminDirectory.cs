/*
 * Defines admin-directory DTOs for holding posts and the post states they can reference.
 * HoldingPostDto derives its admin link from its Id, and EntityUrl reuses that link; the rest are
 * stored values: a related post with its id, model flags, office occupancy and workplace counts,
 * and mailing lists.
 */
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

public sealed class HoldingPostDto : BaseEntityDto, IDirectoryDto
{
    [Required]
    public string Name { get; set; } = null!;
    public string? Text { get; set; }

    /// <summary>
    /// When Id passes the IsNullOrDefault check, both this and EntityUrl are null; otherwise an Id
    /// of 5 gives /admin/posts/5.
    /// </summary>
    public string? EntityLink => !Id.IsNullOrDefault() ? $"/admin/posts/{Id}" : null;
    public string? SlackLogin { get; set; }

    public string? EntityUrl => EntityLink;

    public PostDto? RelatedPost { get; set; }
    public int? RelatedPostId { get; set; }
    public bool? IsModel { get; set; }
    public bool? GmIsModel { get; set; }
    public int? CollaboratorLocalOfficeMinOccupancy { get; set; }
    public int? CollaboratorLocalOfficeWorkPlaceCount { get; set; }
    public int? CollaboratorRemoteOfficeMinOccupancy { get; set; }
    public int? CollaboratorRemoteOfficeWorkPlaceCount { get; set; }
    public string? LawyersMailingLists { get; set; }
    public string? ServicesDepartmentMailingLists { get; set; }
}

/// <summary>
/// Состояние должности. Сделана не enum, т.к. в БД это отдельная таблица, которая может динамически пополняться.
/// </summary>
public sealed class PostDto : BaseEntityDto, IDirectoryDto
{
    /// <summary>
    /// Наименование состояния
    /// </summary>
    [Required]
    public string Name { get; set; } = null!;

    [JsonIgnore]
    public string? EntityUrl { get; }
}
