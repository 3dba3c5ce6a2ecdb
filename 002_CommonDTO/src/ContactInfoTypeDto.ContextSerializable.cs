using System.ComponentModel;
using System.Text.Json.Serialization;
using Common.Enums;
using Common.Interfaces;

namespace Common.DTO;

/// <summary>
/// Тип способа связи
/// </summary>
[Description("Справочник способов связи")]
public class ContactInfoTypeDto : BaseDto, IContextSerializable
{
    #region Properties

    /// <summary>
    /// Способы связи
    /// </summary>
    [DisplayName("Способы связи")]
    public ContactType Type => (ContactType)Id;

    /// <summary>
    /// Заголовок
    /// </summary>
    [DisplayName("Заголовок")]
    public string? Header { get; set; }

    /// <summary>
    /// Способ связи
    /// </summary>
    [DisplayName("Способ связи")]
    public string? CommunicationMethod { get; set; }

    /// <summary>
    /// Маска
    /// </summary>
    [DisplayName("Маска")]
    public string? Mask { get; set; }

    /// <summary>
    /// Сохранять со спецсимволами
    /// </summary>
    [DisplayName("Сохранять со спецсимволами")]
    public bool TextWithPromptAndLiterals { get; set; }

    /// <summary>
    /// Синхронизировать с гугл контактами
    /// </summary>
    [DisplayName("Синхронизация с гугл контактами")]
    public bool SyncWithGoogleContacts { get; set; }

    /// <summary>
    /// Выводить в поездках
    /// </summary>
    [DisplayName("Выводить в поездках")]
    public bool ShowInProducer { get; set; }

    #endregion Properties

    /// <inheritdoc/>
    public static JsonSerializerContext GetContext() => ContactInfoTypeContext.Default;
}
