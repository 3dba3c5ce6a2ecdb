using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO
{
    [JsonSerializable(typeof(EmployeeFeedbackDriverDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class EmployeeFeedbackDriverContext : JsonSerializerContext
    {
    }
}
