/*
 * Declares the serialized fields of HoldingPostDto, each pinned to a camelCase JSON name by
 * JsonPropertyName so the wire names stay fixed whatever naming policy the serializer options
 * carry. Related data often appears several ways at once: a nested SimpleDto or other DTO, a
 * flattened name, id or link string, and for counts both a nullable number and a string form. Four
 * string properties have private setters, so only code inside the class can fill them.
 */
using Common.Enums;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text.Json;

namespace Common.DTO;

public partial class HoldingPostDto
{
    /// <summary>
    /// Every JSON name must stay unique across the whole class; System.Text.Json throws
    /// InvalidOperationException when two properties map to the same name.
    /// </summary>
    [JsonPropertyName("name")]
    public string Name { get; set; }

    /// <summary>
    /// Nullable, so a missing or null "adaptationCount" stays null rather than becoming 0;
    /// AdaptationCountToString is a separate field and no setter here ties the two together.
    /// </summary>
    [JsonPropertyName("adaptationCount")]
    public int? AdaptationCount { get; set; }

    [JsonPropertyName("adaptationCountToString")]
    public string AdaptationCountToString { get; set; }

    [JsonPropertyName("priorityColorColorValue")]
    public string PriorityColorColorValue { get; set; }

    /// <summary>
    /// The nested object and SlackChannelName are assigned independently, so a payload may carry
    /// one without the other.
    /// </summary>
    [JsonPropertyName("slackChannel")]
    public SimpleDto SlackChannel { get; set; }

    [JsonPropertyName("slackChannelName")]
    public string SlackChannelName { get; set; }

    [JsonPropertyName("slackChannelForCommunication")]
    public SimpleDto SlackChannelForCommunication { get; set; }

    [JsonPropertyName("financialResponsibilityCenter")]
    public SimpleDto FinancialResponsibilityCenter { get; set; }

    [JsonPropertyName("financialResponsibilityCenterName")]
    public string FinancialResponsibilityCenterName { get; set; }

    [JsonPropertyName("slackChannelForCommunicationName")]
    public string SlackChannelForCommunicationName { get; set; }

    [JsonPropertyName("recruitingPhoneNumber")]
    public string RecruitingPhoneNumber { get; set; }

    [JsonPropertyName("employeeCount")]
    public int? EmployeeCount { get; set; }

    [JsonPropertyName("employeeCountToString")]
    public string EmployeeCountToString { get; set; }

    [JsonPropertyName("department")]
    public SimpleDto Department { get; set; }

    [JsonPropertyName("responsible")]
    public SimpleDto Responsible { get; set; }

    [JsonPropertyName("responsibleCardUrlLink")]
    public string ResponsibleCardUrlLink { get; set; }

    [JsonPropertyName("responsibleCardUrl")]
    public string ResponsibleCardUrl { get; set; }

    [JsonPropertyName("responsiblePostName")]
    public string ResponsiblePostName { get; set; }

    [JsonPropertyName("responsiblePost")]
    public SimpleDto ResponsiblePost { get; set; }

    [JsonPropertyName("responsiblePostEntityLink")]
    public string ResponsiblePostEntityLink { get; set; }

    [JsonPropertyName("jobTitle")]
    public string JobTitle { get; set; }

    [JsonPropertyName("departmentText")]
    public string DepartmentText { get; set; }

    [JsonPropertyName("departmentName")]
    public string DepartmentName { get; set; }

    [JsonPropertyName("departmentEntityUrl")]
    public string DepartmentEntityUrl { get; set; }

    [JsonPropertyName("departmentEntityLink")]
    public string DepartmentEntityLink { get; set; }

    [JsonPropertyName("countOfTicketCycles")]
    public int? CountOfTicketCycles { get; set; }

    [JsonPropertyName("countOfTicketTemplates")]
    public int? CountOfTicketTemplates { get; set; }

    /// <summary>
    /// Nothing here checks that this id agrees with the Department object above.
    /// </summary>
    [JsonPropertyName("departmentId")]
    public int? DepartmentId { get; set; }

    /// <summary>
    /// Under default serializer options a null collection is written as JSON null, not as an empty
    /// array.
    /// </summary>
    [JsonPropertyName("holdingPostStatistics")]
    public ICollection<SimpleDto> HoldingPostStatistics { get; set; }

    [JsonPropertyName("holdingPostStatisticsLinks")]
    public string HoldingPostStatisticsLinks { get; set; }

    /// <summary>
    /// With a private setter, System.Text.Json by default writes "text" when serializing but skips
    /// it when deserializing, since non-public setters are ignored without JsonInclude; the same
    /// holds for postIsActiveString, fillWorkTimeString and valuableReadyString below.
    /// </summary>
    [JsonPropertyName("text")]
    public string Text { get; private set; }

    [JsonPropertyName("priorityName")]
    public string PriorityName { get; set; }

    /// <summary>
    /// Non-nullable, so a payload without "priorityPriority" leaves it at 0, and a JSON null for it
    /// makes deserialization throw a JsonException.
    /// </summary>
    [JsonPropertyName("priorityPriority")]
    public int PriorityPriority { get; set; }

    [JsonPropertyName("priority")]
    public TicketPriorityDto Priority { get; set; }

    [JsonPropertyName("responsibleForAdaptation")]
    public EmployeeShortDto ResponsibleForAdaptation { get; set; }

    [JsonPropertyName("responsibleForAdaptationInitials")]
    public string ResponsibleForAdaptationInitials { get; set; }

    [JsonPropertyName("responsibleForAdaptationId")]
    public int? ResponsibleForAdaptationId { get; set; }

    [JsonPropertyName("responsibleForAdaptationCardUrlLink")]
    public string ResponsibleForAdaptationCardUrlLink { get; set; }

    [JsonPropertyName("responsibleForAdaptationCardUrl")]
    public string ResponsibleForAdaptationCardUrl { get; set; }

    [JsonPropertyName("typeEmployeeText")]
    public string TypeEmployeeText { get; set; }

    [JsonPropertyName("typeEmployeeName")]
    public string TypeEmployeeName { get; set; }

    [JsonPropertyName("accountingDirection")]
    public string AccountingDirection { get; set; }

    [JsonPropertyName("typeEmployeeBusinessLineName")]
    public string TypeEmployeeBusinessLineName { get; set; }

    [JsonPropertyName("typeEmployeeId")]
    public int? TypeEmployeeId { get; set; }

    [JsonPropertyName("roleEmployee")]
    public SimpleDto RoleEmployee { get; set; }

    [JsonPropertyName("roleEmployeeName")]
    public string RoleEmployeeName { get; set; }

    [JsonPropertyName("postFormat")]
    public PostFormatDto PostFormat { get; set; }

    [JsonPropertyName("postFormatId")]
    public int? PostFormatId { get; set; }

    [JsonPropertyName("postFormatName")]
    public string PostFormatName { get; set; }

    [JsonPropertyName("postFormatColorColorValue")]
    public string PostFormatColorColorValue { get; set; }

    /// <summary>
    /// Plain bools default to false when the JSON omits them, so an absent "postIsActive" reads the
    /// same as an explicit false.
    /// </summary>
    [JsonPropertyName("postIsActive")]
    public bool PostIsActive { get; set; }

    [JsonPropertyName("postIsActiveString")]
    public string PostIsActiveString { get; private set; }

    [JsonPropertyName("fillWorkTime")]
    public bool FillWorkTime { get; set; }

    [JsonPropertyName("fillWorkTimeString")]
    public string FillWorkTimeString { get; private set; }

    /// <summary>
    /// Nullable enum: null means no value was given, which is distinct from every IsReadyEnum
    /// member.
    /// </summary>
    [JsonPropertyName("valuableReady")]
    public IsReadyEnum? ValuableReady { get; set; }

    [JsonPropertyName("valuableReadyString")]
    public string ValuableReadyString { get; private set; }

    /// <summary>
    /// Unlike ValuableReady, AdaptationReady has no string counterpart declared alongside it.
    /// </summary>
    [JsonPropertyName("adaptationReady")]
    public IsReadyEnum? AdaptationReady { get; set; }
}
