/*
 * Base for the DTOs: Id, display text and links, with IdToString and IsNew kept out of JSON by
 * JsonIgnore.
 */
using System.Text.Json.Serialization;

namespace Common.DTO;

public class BaseDto
{
    public virtual  int Id { get; set; }

    /// <summary>
    /// Only this class and derived ones can set Text, and System.Text.Json does not use that
    /// non-public setter when reading. The null! initializer only silences nullable warnings, so
    /// Text stays null until a subclass assigns it.
    /// </summary>
    public virtual string Text { get; protected set; } = null!;

    [JsonIgnore] public virtual string IdToString => Id.ToString();

    public virtual string EntityLink { get; set; } = null!;

    public virtual string EntityUrl { get; set; } = null!;

    [JsonIgnore]
    public bool IsNew { get; set; }
}
