using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(global::Common.DTO.EmployeeFeedbackDto))]
    internal sealed partial class EmployeeFeedbackContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
