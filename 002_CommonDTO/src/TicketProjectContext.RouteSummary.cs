using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// DTO для роута GetTicketProject для получения проекта задач
/// </summary>
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(TicketProjectDto))]
internal sealed partial class TicketProjectContext : JsonSerializerContext;
