/*
 * Holds list-based pipeline status filter criteria on top of the base filter, and registers a
 * source-generated JSON context that leaves out null or default properties when writing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO
{
    public class PipelineStatusFilterDto : BaseFilterDto
    {
        public List<int> Pipeline { get; set; }
        public List<EntityType> PipelineEntity { get; set; }
        public List<int> PipelineStatusGroup { get; set; }
        public List<int> Ids { get; set; }
        public List<int> NotNecessaryStatuses { get; set; }
        /// <summary>
        /// Nullable, so when unset it is omitted from JSON written through the context, while an
        /// explicit false is still written.
        /// </summary>
        public bool? IsEnd { get; set; }
        public List<int> Groups { get; set; }
    }

    [JsonSerializable(typeof(PipelineStatusFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class PipelineStatusFilterContext : JsonSerializerContext
    {
    }
}
