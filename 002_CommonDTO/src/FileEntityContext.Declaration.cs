namespace Common.DTO
{
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.FileEntityDto>))]
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class FileEntityContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
