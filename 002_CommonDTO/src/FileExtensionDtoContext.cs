namespace Common.DTO;

using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(List<FileExtensionDto>))]
internal sealed partial class FileExtensionDtoContext : JsonSerializerContext;
