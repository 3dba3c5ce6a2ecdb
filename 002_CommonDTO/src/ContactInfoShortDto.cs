using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

/// <summary>
/// Способы связи
/// </summary>
public class ContactInfoShortDto : BaseDto, IContextSerializable
{
    /// <summary>
    /// Способ связи
    /// </summary>
    public string? ContactData { get; set; }

    /// <summary>
    /// Id Типа способа связи
    /// </summary>
    public int? ContactInfoTypeId { get; set; }

    /// <inheritdoc/>
    public static JsonSerializerContext GetContext() => ContactInfoShortContext.Default;
}
