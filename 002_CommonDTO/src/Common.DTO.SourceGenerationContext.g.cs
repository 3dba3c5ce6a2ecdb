namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.ClientShortDto>))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class ClientShortContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
