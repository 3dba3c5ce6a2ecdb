using CALVIREL.Common.Extensions;
using Common.Enums;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<BaseContactInfoDto>))]
[JsonSerializable(typeof(BaseContactInfoDto))]
internal sealed partial class BaseContactInfoContext : JsonSerializerContext
{
}
