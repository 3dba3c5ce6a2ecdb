using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.DTO.Code;

namespace Common.DTO;

public class TransportManufacturerFilterDto : BaseFilterDto
{
    /// <summary>
    /// Left out of the JSON while null.
    /// </summary>
    public int? ClientId { get; set; }

    /// <summary>
    /// Starts empty, not null, so the generated serializer still writes it as an empty array
    /// despite WhenWritingDefault.
    /// </summary>
    public List<int> Countries { get; set; } = [];

    public List<int> TransportTypes { get; set; } = [];

    public List<int> Categories { get; set; } = [];

    public int? CustomerType { get; set; }
}

[JsonSerializable(typeof(TransportManufacturerFilterDto))]
// Setting JsonSourceGenerationOptions on the context type causes the source generator
// to use those options as defaults for the annotated type and any nested types.
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportManufacturerFilterContext : JsonSerializerContext
{
}
