/*
 * A base filter with no added criteria, serialized through the KnowledgeBaseDocumentFilterContext
 * that its GetContext returns.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class KnowledgeBaseDocumentFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => KnowledgeBaseDocumentFilterContext.Default;
}
