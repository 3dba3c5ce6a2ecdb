/*
 * A list filter with no criteria beyond the base ones, serialized through the
 * ContactForClientFilterContext that GetContext returns.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class ContactForClientFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => ContactForClientFilterContext.Default;
}
