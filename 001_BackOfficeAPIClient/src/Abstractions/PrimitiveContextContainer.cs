/*
 * Exposes the primitive JSON serializer context, used as a type argument for float and bool
 * responses.
 */
using Common.Interfaces;
using System.Text.Json.Serialization;


namespace BackOffice.API.Client.Abstractions;

public class PrimitiveContextContainer : IContextSerializable
{
	public static JsonSerializerContext GetContext() => PrimitiveContext.Default;
}
