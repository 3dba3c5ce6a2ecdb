using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Common.Json.LanguageExt;

#nullable enable
// ReSharper disable InconsistentNaming

namespace Common.DTO;

[JsonSerializable(typeof(List<BaseDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class BaseContext : JsonSerializerContext {}

/// <summary>
/// Базовый класс объектов отображения - ДТО базовый
/// </summary>
[method: JsonConstructor]
public partial class BaseDto(int id = 0)
{
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public virtual int Id { get; set; } = id;
    
    /// <summary>
    /// Отображаемое значение
    /// </summary>
    public virtual string Text { get; }

    /// <summary>
    /// Id  в строковом формате
    /// </summary>
    [JsonIgnore]
    [Browsable(false)]
    public virtual string IdToString => Id.ToString();

    /// <summary>
    /// Ссылка на карту объекта
    /// </summary>
    public virtual string EntityLink { get; set; } = null!;

    /// <summary>
    /// Ссылка объекта
    /// </summary>
    public virtual string EntityUrl { get; set; } = null!;

    /// <summary>
    /// Признак создания новой записи на клиенте
    /// </summary>
    [JsonIgnore]
    [Browsable(false)]
    public bool IsNew { get; set; }
}
