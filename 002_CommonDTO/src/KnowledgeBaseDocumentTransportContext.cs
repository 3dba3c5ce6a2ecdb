using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(KnowledgeBaseDocumentTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class KnowledgeBaseDocumentTransportContext : JsonSerializerContext
{
}
