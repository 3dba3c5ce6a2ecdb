using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Common.Interfaces;

namespace BackOffice.API.Client.Abstractions;

/// <summary>
/// The serializer options of T's own context (its ignore conditions, PascalCase names, numeric
/// enums). A type the context does not list, such as a derived filter, is read and written by
/// reflection with the same options.
/// </summary>
public static class ApiJsonOptions<T> where T : IContextSerializable
{
    public static JsonSerializerOptions Default { get; } = Create();

    private static JsonSerializerOptions Create()
    {
        var context = T.GetContext();
        var options = new JsonSerializerOptions(context.Options)
        {
            TypeInfoResolver = JsonTypeInfoResolver.Combine(context, new DefaultJsonTypeInfoResolver())
        };
        options.MakeReadOnly();
        return options;
    }
}
