/*
 * Extends the base filter with an optional property type and supplies its JSON serializer context.
 */
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TransportTypeFilterDto : BaseFilterDto, Interfaces.IContextSerializable
    {
        public PropertyType? PropertyType { get; set; }
        /// <summary>
        /// Static, so callers need no instance to get the context.
        /// </summary>
        public static JsonSerializerContext GetContext() => TransportTypeFilterContext.Default;
    }
}
