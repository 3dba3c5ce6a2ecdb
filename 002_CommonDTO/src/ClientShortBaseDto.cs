/*
 * Abstract base for short client records: a display name plus two ownership flags, with ToString
 * returning the name and a source-generated JSON context for lists of these records.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Common.DTO;

public abstract class ClientShortBaseDto : SimpleDto, IContextSerializable
{
    [DisplayName("Имя")]
    public override string Name { get; set; } = string.Empty;
    /// <summary>
    /// Наше юр лицо
    /// </summary>
    public bool IsOur { get; set; }
    /// <summary>
    /// Многопрофильное юрлицо - завод
    /// </summary>
    public bool IsProducer { get; set; }
    public override string ToString() => Name;
    /// <summary>
    /// The returned context omits default values when writing, so false flags are left out of the
    /// output.
    /// </summary>
    public static JsonSerializerContext GetContext() => ClientShortBaseContext.Default;
}
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<ClientShortBaseDto>))]
internal sealed partial class ClientShortBaseContext : JsonSerializerContext
{
}
