/*
 * Holds an id, a filter request and a column list, and supplies a JSON serializer context for this
 * type.
 */
using Common.DTO.Code;
using Common.Interfaces;

using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class BaseFilterDto : IContextSerializable
{
    public int Id { get; set; }
    public static JsonSerializerContext GetContext()
    {
        return BaseFilterContext.Default;
    }
    /// <summary>
    /// Request and Columns start non-null, so a new instance has a fresh request and an empty
    /// column array.
    /// </summary>
    public FiltersRequest Request { get; set; } = new();
    public string[] Columns { get; set; } = [];
}
