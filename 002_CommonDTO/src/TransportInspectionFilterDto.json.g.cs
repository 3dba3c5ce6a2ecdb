#nullable enable
namespace Common.DTO
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    
    /// <summary>
    /// Provides a source generated context for System.Text.Json serialization.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Common.DTO.TransportInspectionFilterDto))]
    internal sealed partial class TransportInspectionFilterContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
