/*
 * A base filter with no added criteria; GetContext supplies RepairFilterContext.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class RepairFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => RepairFilterContext.Default;
}
