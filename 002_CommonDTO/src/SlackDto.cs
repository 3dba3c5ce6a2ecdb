/*
 * Slack channel record and a JSON context for a single channel.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;

public partial record SlackChannelDto
{
    /// <summary>
    /// Never overrides the context's WhenWritingNull default, so a null ChannelId is still written
    /// as an explicit null while other null fields are dropped.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required string? ChannelId { get; init; }
    public string? ChannelName { get; init; }
    public string? LinkToChatWithName { get; init; }
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition =  JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(SlackChannelDto))]
internal sealed partial class SlackChannelContext : JsonSerializerContext;
