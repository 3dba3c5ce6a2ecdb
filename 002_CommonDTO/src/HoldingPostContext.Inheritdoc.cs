using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

/// <inheritdoc />
[JsonSerializable(typeof(List<HoldingPostDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class HoldingPostContext : JsonSerializerContext { }
