/*
 * Defines a short repair-area record that adds a comment-required flag to SimpleDto, with a
 * source-generated JSON context for lists of it.
 */
using System.ComponentModel;
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class RepairAreaShortDto : SimpleDto, IContextSerializable
    {
        [DisplayName("Обязателен ли комментарий?")]
        public bool CommentRequired { get; set; }
        
        public static JsonSerializerContext GetContext()
        {
            // The generated context omits default values when writing, so a false CommentRequired
            // is left out of the JSON.
            return RepairAreaShortContext.Default;
        }
    }
    
    [JsonSerializable(typeof(List<RepairAreaShortDto>))]
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class RepairAreaShortContext : JsonSerializerContext
    {
    }
}
