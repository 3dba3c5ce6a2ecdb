using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(KnowledgeBaseDocumentForTreeListDto))]
[JsonSerializable(typeof(List<KnowledgeBaseDocumentForTreeListDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class KnowledgeBaseDocumentForTreeListContext : JsonSerializerContext;
