/*
 * Minimal id and name record for software entries, with a JSON context for collections that skips
 * a null Name.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;

public partial record OwnSoftwareDto
{
    public required int Id { get; init; }
    public string? Name { get; init; }
}

[JsonSerializable(typeof(ICollection<OwnSoftwareDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class OwnSoftwareContext : JsonSerializerContext;
