/*
 * Board transfer object with a name and a lead-creation flag, serialized through the
 * source-generated BoardContext, which skips default values, so a false ShouldCreateLead is left
 * out of written JSON.
 */
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

public class BoardDto : BaseDto, IContextSerializable
{
    public string Name { get; set; }
    public bool ShouldCreateLead { get; set; } = false;

    #region ContextSerializable Methods
    public static JsonSerializerContext GetContext() => BoardContext.Default;
    #endregion
}
