#pragma warning disable
using Common.Enums;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    /// <summary>
    /// Эта контекст сериализации\десериализации для JSON библиотеки System.Text.Json
    /// </summary>
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(List<TicketTemplateDto>))]
    internal sealed partial class TicketTemplateContext : JsonSerializerContext
    {
    }
}
#pragma warning restore
