using System.Text.Json.Serialization;
using CALVIREL.Common;

namespace Common.DTO;
#if PIECE_REPEAT // DepartmentShortDto.cs holds the DepartmentShortDto that is built.
public partial record DepartmentShortDto
{
    /// <summary>
    /// Only Id is required. ColorHex is carried as text without a format check.
    /// </summary>
    public required int Id { get; init; }
    public string? Name { get; init; }
    public string? ColorHex { get; init; }
}
#endif

[JsonSerializable(typeof(ICollection<DepartmentShortDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class DepartmentDepartmentContext : JsonSerializerContext;
