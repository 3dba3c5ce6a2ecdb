#nullable disable
namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(VehicleEquipmentFilterDto))]
    internal sealed partial class VehicleEquipmentFilterContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
