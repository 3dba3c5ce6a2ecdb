/*
 * Check-list unit record and a source-generated JSON context for collections of it, which leaves
 * null properties out when writing.
 */
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;
public partial record CheckListUnitDto
{
    public required int Id { get; init; }
    public string? Description { get; init; }
    /// <summary>
    /// When not set, UnitType stays None (0); as a non-nullable enum it is always written to JSON.
    /// </summary>
    public CheckListUnitEntity UnitType { get; init; } = CheckListUnitEntity.None;
}

[JsonSerializable(typeof(ICollection<CheckListUnitDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class CheckListUnitContext : JsonSerializerContext;
