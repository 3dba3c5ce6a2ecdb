using System.Text.Json.Serialization;

namespace Common.DTO
{
    using Code;

    /// <summary>
    /// Контекст для генерации кода сериализации JSON для запросов фильтров.
    /// </summary>
    [JsonSerializable(typeof(TransportFailureFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TransportFailureFilterContext : JsonSerializerContext
    {
    }
}
