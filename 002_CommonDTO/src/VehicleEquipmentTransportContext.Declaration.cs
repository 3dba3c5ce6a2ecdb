using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(VehicleEquipmentTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class VehicleEquipmentTransportContext : JsonSerializerContext;
