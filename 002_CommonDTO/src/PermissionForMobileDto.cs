/*
 * Defines a mobile permission record whose source-generated JSON context is registered for lists
 * of these records.
 */
using Common.Enums;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;
public class PermissionForMobileDto : IContextSerializable
{
    /// <summary>
    /// A null here, or an ObjectType at its zero enum value, is left out of the written JSON
    /// because of the context's WhenWritingDefault option.
    /// </summary>
    public int? ObjectId { get; set; }
    public PermissionObjectType ObjectType { get; set; }

    public static JsonSerializerContext GetContext() => PermissionForMobileContext.Default;
}

[JsonSerializable(typeof(List<PermissionForMobileDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class PermissionForMobileContext : JsonSerializerContext
{
}
