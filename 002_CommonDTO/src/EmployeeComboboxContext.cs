using Common.Enums;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<EmployeeComboboxDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class EmployeeComboboxContext : JsonSerializerContext
    {
        
    }
}
