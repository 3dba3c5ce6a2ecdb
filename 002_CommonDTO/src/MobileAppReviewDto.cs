/*
 * Review notification payload for a mobile app, serialized through a source-generated
 * System.Text.Json context.
 */
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

public class MobileAppReviewDto : IContextSerializable
{
    public int ClientId { get; set; }
    public int DriverId { get; set; }
    public string PhoneNumber { get; set; }
    public string NotificationText { get; set; }
    public string PhoneType { get; set; }

    /// <summary>
    /// The context registers List&lt;MobileAppReviewDto&gt; and skips default values, so zero ids
    /// and unset null strings are left out when writing.
    /// </summary>
    public static JsonSerializerContext GetContext() => MobileAppReviewContext.Default;
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<MobileAppReviewDto>))]
internal sealed partial class MobileAppReviewContext : JsonSerializerContext
{
}
