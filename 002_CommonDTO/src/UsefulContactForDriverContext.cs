using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(UsefulContactForDriverDto))]
[JsonSerializable(typeof(List<UsefulContactForDriverDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class UsefulContactForDriverContext : JsonSerializerContext;
