/*
 * Adds a date range and lists of employee and repair area ids to the base filter. GetContext hides
 * the base one, so ApiJsonOptions built for this type use DriverSalaryFilterContext.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class DriverSalaryFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => DriverSalaryFilterContext.Default;

    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }
    public List<int>? Employees { get; set; }
    public List<int>? RepairAreas { get; set; }
}
