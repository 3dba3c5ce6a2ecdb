/*
 * Serializes a value as type T through a JSON context and wraps it as a UTF-8 JSON HTTP body.
 */
namespace Common.Extensions;

using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

public static class ObjectExtensions
{
    public static StringContent ToStringContent<T>(this object value, JsonSerializerContext ctx)
    {
        // T, not the runtime type of value, selects the contract, so ctx must contain metadata for
        // T.
        var serialized = JsonSerializer.Serialize(value, typeof(T), ctx);
        return new StringContent(serialized, Encoding.UTF8, "application/json");
    }
}
