using Common.DTO;
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO {
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<ContactForEditClient>))]
    internal sealed partial class ContactForEditClientContext : JsonSerializerContext;
}
