using Common.DTO.Employee;
using Common.DTO.FinancialResponsibilityCenterFolder;
using Common.DTO.HoldingStructureFolder;
using Common.DTO.Interfaces;
using Common.DTO.Pipelines;
using Common.Enums;
using Common.Extencions;
using Common.Interfaces;
using CALVIREL.Common.DTO;
using CALVIREL.Common.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

[JsonSerializable(typeof(TicketProjectDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TicketProjectContext : JsonSerializerContext
{
}
