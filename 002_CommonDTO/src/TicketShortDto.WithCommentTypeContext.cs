/*
 * Defines a short ticket view that holds its contractor and pipeline status, the status record
 * itself, and a source-generated JSON context for the EntityType enum that also leaves out nulls
 * when writing.
 */
using Common.Constants;
using Common.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TicketShortDto : SimpleDto
    {
        public SimpleDto? Contractor { get; set; }
        public PipelineStatusSimpleDto? PipelineStatus { get; set; }
    }

    public class PipelineStatusSimpleDto : ComboboxDto
    {
        /// <summary>
        /// null! does not guarantee a value: Color stays null until it is set, and so does
        /// PipelineName.
        /// </summary>
        public string Color { get; set; } = null!;
        public string? ColorHex { get; set; }
        public int EntityCount { get; set; }
        public string PipelineName { get; set; } = null!;
        public bool IsEnd { get; set; }
        public bool IsStart { get; set; }
        public EntityType PipelineType { get; set; }
        public string? ToDo { get; set; }
        public int PipelineId { get; set; }
    }

    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(EntityType))]
    internal sealed partial class TicketCommentTypeContext : JsonSerializerContext
    {
    }
}
