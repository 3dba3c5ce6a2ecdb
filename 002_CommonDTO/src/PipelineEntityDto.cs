/*
 * Adds to BaseDto the fields that place an entity in a pipeline. These are the current status as a
 * nested SimpleDto, flat copies of its name, color, end flag and pipeline, and who changed it and
 * when.
 */
using Common.Enums;

namespace Common.DTO;

public class PipelineEntityDto : BaseDto
{
	public virtual SimpleDto PipelineStatus { get; set; }

	public virtual string PipelineStatusName { get; set; }
	public string        PipelineStatusPipelineName { get; set; }
	public string        PipelineStatusColorHex { get; set; }
	public bool?        PipelineStatusIsEnd { get; set; }
	public int?         PipelineStatusId         { get; private set; }
	public int?         PipelineId { get; set; }
    public string PipelineStatusToDo { get; set; }

    public virtual string      ShortCardView { get; set; }
    /// <summary>
    /// EntityTypeToString below reads this on each access, so the two never disagree; changing
    /// EntityType changes the written string.
    /// </summary>
    public         EntityType  EntityType    { get; set; }
    /// <summary>
    /// Derived from EntityType; like PipelineStatusId, it is not filled when JSON is read.
    /// </summary>
    public         string      EntityTypeToString { get => EntityType.ToString(); private set { } }
    public virtual DateTime?   StatusChangedOn  { get; set; }
    public virtual string      StatusChangedBy  { get; set; }
}
