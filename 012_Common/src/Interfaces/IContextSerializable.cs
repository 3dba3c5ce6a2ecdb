/*
 * Implementing types expose a static JsonSerializerContext, reachable through a generic type
 * parameter.
 */
using System.Text.Json.Serialization;

namespace Common.Interfaces
{
    public interface IContextSerializable
    {
        public static abstract JsonSerializerContext GetContext();
    }
}
