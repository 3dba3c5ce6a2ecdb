using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<ContactInfoTypeDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ContactInfoTypeContext : JsonSerializerContext;
