/*
 * A base filter with no added criteria; its GetContext supplies PermissionFilterContext.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class PermissionFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => PermissionFilterContext.Default;
}
