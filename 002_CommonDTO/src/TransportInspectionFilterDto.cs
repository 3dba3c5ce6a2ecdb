/*
 * Adds a date range, a search text, inspection states and timings, and lists of vehicle and driver
 * ids to the base filter. Its static GetContext hides the base one, so ApiJsonOptions built for
 * this type use TransportInspectionFilterContext.
 */
using Common.Enums;
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class TransportInspectionFilterDto : BaseFilterDto, IContextSerializable
{
    public DateTime? DateFrom { get; set; }

    public DateTime? DateTo { get; set; }

    public string? SearchString { get; set; }

    public List<TransportInspectionState>? States { get; set; }

    public List<TransportInspectionTiming>? InspectionTimings { get; set; }

    public List<int>? TransportVehicles { get; set; }

    public List<int>? Drivers { get; set; }

    public static new JsonSerializerContext GetContext() => TransportInspectionFilterContext.Default;
}
