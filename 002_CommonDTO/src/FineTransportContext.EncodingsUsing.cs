using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

using Common.Enums;
using Common.Extensions;
using Common.Interfaces;

namespace Common.DTO
{
	[JsonSerializable(typeof(FineTransportDto))]
	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
	internal sealed partial class FineTransportContext : JsonSerializerContext;
}
