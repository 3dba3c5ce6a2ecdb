/*
 * Source-generated System.Text.Json context giving compile-time serialization metadata for
 * ReconciliationFilterDto.
 */
using Common.DTO;
using Common.DTO.Code;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SalaryBack.DTO
{
    // Null properties are omitted when writing JSON.
    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]

#nullable disable annotations
    [JsonSerializable(typeof(ReconciliationFilterDto))]

    internal sealed partial class ReconciliationFilterContext : JsonSerializerContext
    {
    }
}
