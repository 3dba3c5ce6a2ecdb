namespace Common.DTO
{
    using global::System.Collections.Generic;
    using global::System.Text.Json.Serialization;

    [JsonSerializable(typeof(List<DutyForMobileDto>))]
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class DutyForMobileContext : JsonSerializerContext
    {
    }
}
