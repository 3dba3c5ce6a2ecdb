using System;
using Common.Enums;

namespace Common.DTO;

/// <summary>
/// Дто сущности, имеющей статус
/// </summary>
public abstract class PipelineEntityDto : BaseDto
{
    /// <summary>
    /// Текущий статус
    /// </summary>
    public SimpleDto PipelineStatus { get; set; }
    
    /// <summary>
    /// Текстовое представление текущего статуса
    /// </summary>
    public string PipelineStatusName { get; set; }
    
    /// <summary>
    /// These flatten the current status into plain values next to the PipelineStatus object.
    /// Nothing in this class keeps the two in agreement.
    /// </summary>
    public string PipelineStatusPipelineName { get; set; }
    public string PipelineStatusColorHex { get; set; }
    /// <summary>
    /// Nullable, so a missing status gives null instead of false.
    /// </summary>
    public bool? PipelineStatusIsEnd { get; set; }
    
    /// <summary>
    /// Nullable, so an entity with no status or pipeline keeps null here instead of zero.
    /// </summary>
    public int? PipelineStatusId { get; set; }
    
    /// <summary>
    /// Идентификатор конвейера
    /// </summary>
    public int? PipelineId { get; set; }
    
    /// <summary>
    /// Текст для колонки "Сделать"
    /// </summary>
    public string PipelineStatusToDo { get; set; }
    
    /// <summary>
    /// Представление для карточки из колонки канбан
    /// </summary>
    public string ShortCardView { get; set; }

    #region EntityType
    /// <summary>
    /// Тип сущности
    /// </summary>
    public EntityType EntityType { get; set; }

    /// <summary>
    /// Получить название типа из EntityType
    /// </summary>
    public string EntityTypeToString { get; set; }
    #endregion
    
    
    /// <summary>
    /// Дата и время последнего изменения статуса (обновляется при смене)
    /// </summary>
    public DateTime? StatusChangedOn { get; set; }
    
    /// <summary>
    /// Кто изменил статус последним раз (обновляется при смене)
    /// </summary>
    public string StatusChangedBy { get; set; }
    
    /// <summary>
    /// Throws NullReferenceException when the instance is null, because the conversion reads Id
    /// directly with no null check.
    /// </summary>
    public static implicit operator int(PipelineEntityDto dto) => dto.Id;
}
