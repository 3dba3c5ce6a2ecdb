/*
 * Carries an optional month range and employee number on top of the base filter fields, and
 * supplies a JSON serializer context for this type.
 */
using Common.DTO;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace SalaryBack.DTO;

public class ReconciliationFilterDto : BaseFilterDto, IContextSerializable
{
    public DateTime? MonthStart { get; set; }
    public DateTime? MonthEnd { get; set; }
    public int? Employee { get; set; }
    /// <summary>
    /// Static, so callers get the context without a filter instance.
    /// </summary>
    public static JsonSerializerContext GetContext()
    {
        return ReconciliationFilterContext.Default;
    }

}
