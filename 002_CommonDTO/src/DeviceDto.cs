/*
 * Describes a client device registration, such as its platform, application type, token and
 * identifiers, for JSON serialization. The source-generated DeviceContext drops null properties
 * when writing, so an unset ClientId or ContactId is left out of the output. GetContext returns
 * that context's shared Default instance.
 */
using System.Text.Json.Serialization;
using Common.Enums;
using Common.Interfaces;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(DeviceDto))]
internal sealed partial class DeviceContext : JsonSerializerContext;

public class DeviceDto : IContextSerializable
{
    public PlatformType Platform { get; set; }
    public TypeApplication TypeApplication { get; set; }
    public int? ClientId { get; set; }
    public string DeviceToken { get; set; } = string.Empty;
    public string DeviceId { get; set; } = string.Empty;
    public int? ContactId { get; set; }
    public static JsonSerializerContext GetContext() => DeviceContext.Default;
}
