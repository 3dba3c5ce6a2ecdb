namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Common.DTO.ProductionVehicleRideDto>))]
    internal sealed partial class ProductionVehicleRideContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
