/*
 * Generic id and name entry tagged with a CheckListUnitEntity, and a JSON context for its
 * collections that omits nulls.
 */
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

public partial record SimpleDto
{
    public required int Id { get; init; }
    public string? Name { get; init; }
    /// <summary>
    /// Unlike CheckListUnitDto, UnitType is required here, so every object initializer must set it.
    /// </summary>
    public required CheckListUnitEntity UnitType { get; init; }
}

[JsonSerializable(typeof(ICollection<SimpleDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class SimpleContext : JsonSerializerContext;
