using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(
    // Игнорировать значения по умолчанию при сериализации
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(TransportFailureFilterDto))]
internal sealed partial class TransportFailureFilterContext : JsonSerializerContext;
