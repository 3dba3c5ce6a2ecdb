/*
 * Adds a date range and lists of driver, pipeline status and vehicle ids to the base filter.
 * GetContext, hiding the base one, returns FineFilterContext, which leaves nulls out when writing.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class FineFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => FineFilterContext.Default;

    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }
    public List<int>? Drivers { get; set; }
    public List<int>? PipelineStatuses { get; set; }
    public List<int>? Vehicles { get; set; }
}
