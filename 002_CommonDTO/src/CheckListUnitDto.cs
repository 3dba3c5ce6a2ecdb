/*
 * Checklist tree node that links up to its Parent and down to ChildNodes, holds an optional yes/no
 * Value, and can reference an entity by type and id.
 */
using Common.Enums;
using Common.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class CheckListUnitDto : BaseDto, IContextSerializable
{
    public string Name { get; set; }

    public CheckListUnitDto Parent { get; set; }
    public ICollection<CheckListUnitDto> ChildNodes { get; set; } = new List<CheckListUnitDto>();
    /// <summary>
    /// False for a new node, because ChildNodes starts as an empty list; it becomes true once any
    /// child is added.
    /// </summary>
    public bool HasChildren => ChildNodes.Any();

    public bool? Value { get; set; }

    public CheckListUnitEntity? EntityType { get; set; }
    public int? EntityId { get; set; }
    public int? SortIndex { get; set; }

    public static JsonSerializerContext GetContext() => CheckListUnitContext.Default;
}
