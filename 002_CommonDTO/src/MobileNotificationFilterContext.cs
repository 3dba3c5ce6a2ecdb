using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(MobileNotificationFilterDto))]
internal sealed partial class MobileNotificationFilterContext : JsonSerializerContext {
}
