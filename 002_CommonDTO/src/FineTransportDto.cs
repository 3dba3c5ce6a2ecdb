/*
 * Groups fine items with their summary totals and exposes the JSON serializer context used to
 * serialize this type.
 */
using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class FineTransportDto : IContextSerializable
{
    public int Sum { get; set; }
    public int SumWithDiscount { get; set; }
    public int DiscountDateCount { get; set; }
    public int TotalKPI { get; set; }
    /// <summary>
    /// Starts as an empty list, so Items is non-null unless a caller assigns null.
    /// </summary>
    public List<FineDto> Items { get; set; } = [];
    public static JsonSerializerContext GetContext()
    {
        return FineTransportContext.Default;
    }
}
