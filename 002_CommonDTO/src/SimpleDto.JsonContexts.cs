using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
#if PIECE_REPEAT // 012_Common's DTO/SimpleDto.cs holds the SimpleDto that is built.
    public class SimpleDto : BaseDto
    {
        /// <summary>
        /// null! does not guarantee a value. Name stays null until it is set, including in types
        /// that override it.
        /// </summary>
        public virtual string Name { get; set; } = null!;
    }
#endif

    [JsonSerializable(typeof(DateTime))]
    [JsonSerializable(typeof(DateTime?))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(int?))]
    [JsonSerializable(typeof(bool))]
    internal sealed partial class STSJsonContext : JsonSerializerContext
    { }

    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(SimpleDto))]
    internal sealed partial class SimpleDtoContext : JsonSerializerContext
    {
    }
}
