/*
 * Adds history info to the folder-grid document DTO, kept out of serialized output, and declares a
 * source-generated JSON context that omits default-valued members when writing.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class KnowledgeBaseDocumentTransportDto : KnowledgeBaseDocumentFolderForGridDto
{
    /// <summary>
    /// Initialized to a new instance, so it is non-null after construction even though serializers
    /// never populate it.
    /// </summary>
    [JsonIgnore]
    [IgnoreDataMember]
    public DataHistoryInfoTransportDto DataHistoryInfo { get; set; } = new();
}

[JsonSerializable(typeof(KnowledgeBaseDocumentTransportDto))]
[JsonSourceGenerationOptions(
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class KnowledgeBaseDocumentTransportContext : JsonSerializerContext;
