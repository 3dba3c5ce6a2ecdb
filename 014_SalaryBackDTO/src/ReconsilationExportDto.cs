/*
 * Holds one reconciliation export row and supplies a source-generated System.Text.Json context for
 * serializing lists of these rows.
 */
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace SalaryBack.DTO;


public class ReconsilationExportDto : IContextSerializable
{
    public decimal Sum { get; set; }

    public DateTime? DateClearing { get; set; }
    public DateTime? DatePayment { get; set; }

    public string PaymentTypeName { get; set; } = string.Empty;

    public bool Income { get; set; }
    /// <summary>
    /// The returned context skips default values when writing, so a zero Sum, null dates or false
    /// Income are omitted, while an empty PaymentTypeName is still written.
    /// </summary>
    public static JsonSerializerContext GetContext()  => ReconsilationExportContext.Default;
}

[JsonSerializable(typeof(List<ReconsilationExportDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class ReconsilationExportContext : JsonSerializerContext;
