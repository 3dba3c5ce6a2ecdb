using System.Text.Json;
using System.Text.Json.Serialization;

namespace SalaryBack.Client;

/// <summary>
/// Reads a date in any form DateTime.Parse accepts (the salary service's dates need not be ISO 8601).
/// </summary>
public class DateTimeConverterUsingDateTimeParse : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        DateTime.Parse(reader.GetString()!);

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString("O"));
}

/// <summary>
/// The same for DateTime?, where JSON null or an empty string is no date.
/// </summary>
public class NullableDateTimeConverterUsingDateTimeParse : JsonConverter<DateTime?>
{
    public override bool HandleNull => true;

    public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null || string.IsNullOrEmpty(reader.GetString())
            ? null
            : DateTime.Parse(reader.GetString()!);

    public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
    {
        if (value.HasValue)
            writer.WriteStringValue(value.Value.ToString("O"));
        else
            writer.WriteNullValue();
    }
}
