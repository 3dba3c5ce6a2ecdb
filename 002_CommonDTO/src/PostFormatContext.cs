using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(PostFormatDto))]
[JsonSerializable(typeof(List<PostFormatDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PostFormatContext : JsonSerializerContext;
