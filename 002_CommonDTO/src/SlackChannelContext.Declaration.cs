using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(SlackChannelDto))]
[JsonSerializable(typeof(List<SlackChannelDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class SlackChannelContext : JsonSerializerContext;
