namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.FileTypeDto>))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class FileTypeDtoContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
