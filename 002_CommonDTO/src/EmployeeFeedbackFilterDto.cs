/*
 * Adds a date range, an EmployeeFeedbackType value and employee ids to the base filter, and
 * declares the context that GetContext returns. That context leaves null properties out when
 * writing, so unset criteria are not sent.
 */
using Common.Enums;
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO;

public class EmployeeFeedbackFilterDto : BaseFilterDto, IContextSerializable
{
    public static new JsonSerializerContext GetContext() => EmployeeFeedbackFilterContext.Default;

    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }
    public EmployeeFeedbackType? DateType { get; set; }
    public List<int>? Employees { get; set; }
}

[JsonSerializable(typeof(EmployeeFeedbackFilterDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class EmployeeFeedbackFilterContext : JsonSerializerContext;
