/*
 * Filter DTO that extends the base filter with an optional inspection period and supplies its JSON
 * serializer context.
 */
using Common.Interfaces;

namespace Common.DTO;

public class TransportInspectionResultFilterDto : BaseFilterDto,
  IContextSerializable
{
  public int? InspectionPeriod { get; set; }

  /// <summary>
  /// Static, so callers get the shared Default context without an instance.
  /// </summary>
  public static System.Text.Json.Serialization
    .JsonSerializerContext GetContext()
    => TransportInspectionResultFilterContext.Default;
}
