using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Source‑gen context for serialising / deserialising <see cref="TransportFailureFilterDto"/>.
    /// </summary>
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(TransportFailureFilterDto))]
    internal sealed partial class TransportFailureFilterContext
        : JsonSerializerContext { }
}
