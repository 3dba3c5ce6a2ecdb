using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<VehicleEquipmentDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class VehicleEquipmentContext : JsonSerializerContext;
