using System.Text.Json.Serialization;

namespace BackOffice.API.Client.Abstractions;

/// <summary>
/// Plain replies: true/false, numbers and quoted strings.
/// </summary>
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(float))]
[JsonSerializable(typeof(string))]
internal sealed partial class PrimitiveContext : JsonSerializerContext;
