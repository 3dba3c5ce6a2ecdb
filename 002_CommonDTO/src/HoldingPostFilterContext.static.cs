using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;

namespace Common.DTO
{
    internal sealed partial class HoldingPostFilterContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
