using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(DriverSalaryTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class DriverSalaryTransportContext : JsonSerializerContext;
