namespace Common.DTO
{
    using global::System.Text.Json.Serialization;

    [JsonSerializable(typeof(global::Common.DTO.TransportInspectionResultFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TransportInspectionResultFilterContext : JsonSerializerContext
    {
    }
}
