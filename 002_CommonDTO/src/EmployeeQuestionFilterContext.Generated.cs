namespace Common.DTO
{
    using global::System.Text.Json.Serialization;

    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(
        typeof(EmployeeQuestionFilterDto))]
    internal sealed partial class EmployeeQuestionFilterContext : JsonSerializerContext
    {
    }
}
