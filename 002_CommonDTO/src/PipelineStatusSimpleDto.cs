/*
 * Carries a pipeline status's display data (color, start and end flags, owning pipeline, entity
 * count) and exposes a static JSON serializer context for it.
 */
using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common;
using System.Text.Json.Serialization;

namespace Common.DTO
{


    public class PipelineStatusSimpleDto : ComboboxDto, IContextSerializable
    {
        public string Color { get; set; } = string.Empty;

        public string ColorHex { get; set; }

        public int EntityCount { get; set; } = 0;

        public bool IsEnd { get; set; }

        public bool IsStart { get; set; }

        public string PipelineName { get; set; } = string.Empty;

        public EntityType PipelineType { get; set; }

        public string ToDo { get; set; }

        public int PipelineId { get; set; }


        /// <summary>
        /// Static, so callers can get the serializer context without a DTO instance.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return PipelineStatusSimpleContext.Default;
        }
    }
}
