namespace Common.DTO
{
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [JsonSerializable(typeof(KnowledgeBaseDocumentFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class KnowledgeBaseDocumentFilterContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    }
}
