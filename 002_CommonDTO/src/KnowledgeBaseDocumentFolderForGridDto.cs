/*
 * Holds one knowledge-base document folder as a row for a grid, with two Guid indexes, text
 * fields, an integer status and two timestamps. String members start empty and both timestamps
 * start at the local time when the object is built, so an unset field never holds null. Both
 * timestamps go through DateFormatConverter when serialized with System.Text.Json. The file also
 * declares a source-generated serializer context for KnowledgeBaseDocumentTransportDto that leaves
 * out null members when writing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Every property carries [Required], so data-annotation validation checks all of them.
    /// </summary>
    public class KnowledgeBaseDocumentFolderForGridDto
    {
        /// <summary>
        /// Guid is a value type, so this property is never null, whether or not a caller sets it.
        /// </summary>
        [Required]
        public Guid KnowledgeBaseDocumentIndex { get; set; }
        /// <summary>
        /// 知识库索引
        /// </summary>
        [Required]
        public Guid KnowledgeBaseIndex { get; set; }
        /// <summary>
        /// 文件夹名称
        /// </summary>
        [Required]
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// 描述信息
        /// </summary>
        [Required]
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// 状态
        /// </summary>
        [Required]
        public int Status { get; set; } = 0;
        /// <summary>
        /// 备注
        /// </summary>
        [Required]
        public string Remarks { get; set; } = string.Empty;
        /// <summary>
        /// IP地址
        /// </summary>
        [Required]
        public string IpAddress { get; set; } = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonConverter(typeof(Helper.CommonHelper.DateFormatConverter))]
        [Required]
        public DateTime CreateDateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// 更新时间
        /// </summary>
        [JsonConverter(typeof(Helper.CommonHelper.DateFormatConverter))]
        [Required]
        public DateTime UpdateDateTime { get; set; } = DateTime.Now;
    }

    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(KnowledgeBaseDocumentTransportDto))]
    internal sealed partial class KnowledgeBaseDocumentTransportContext : JsonSerializerContext
    {
    }
}
