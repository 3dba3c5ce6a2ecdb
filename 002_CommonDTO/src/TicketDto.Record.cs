/*
 * Full ticket record with tags, people, project links, check-list items, calendar data, metrics
 * and planning fields, and a JSON context for List<TicketDto> that drops null properties when
 * writing.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;

public partial record TicketDto
{
    public required int Id { get; init; }
    /// <summary>
    /// Estimate is carried as text, not as a number or duration.
    /// </summary>
    public string? EstimateTime { get; init; }
    /// <summary>
    /// Lookup lists use SimpleDto, so each entry carries Id, Name and UnitType.
    /// </summary>
    public ICollection<SimpleDto> Tags { get; init; } = [];
    public ICollection<SimpleDto> Priorities { get; init; } = [];
    public ICollection<SimpleDto> Releasers { get; init; } = [];
    public SimpleDto? Department { get; init; }
    public SimpleDto? TemplateType { get; init; }
    public string? Prefix { get; init; }
    public string? Name { get; init; }
    /// <summary>
    /// Required, so each initializer must pick a TicketType; None (0) is still a legal value.
    /// </summary>
    public required TicketType Type { get; init; }
    public string? Topic { get; init; }

    /// <summary>
    /// The calendar fields are independent nullable strings and each is dropped from JSON when
    /// null.
    /// </summary>
    public string? GoogleCalendarEventEventId { get; init; }

    public string? GoogleCalendarEventLink { get; init; }

    public string? GoogleCalendarEventFileId { get; init; }

    public string? GoogleCalendarPresentationFileLink { get; init; }
    public string? IfColumn { get; init; }
    public string? CheckColumn { get; init; }
    public string? ThenColumn { get; init; }
    /// <summary>
    /// Holds full TicketProjectDto entries, so each project brings its own Tasks and Bugs lists of
    /// TicketShortDto.
    /// </summary>
    public ICollection<TicketProjectDto> Projects { get; init; } = [];
    public EmployeeSlackLoginDto? Creator { get; init; }
    public EmployeeSlackLoginDto? Executor { get; init; }
    public EmployeeSlackLoginDto? Coordinator{ get; init; }
    public ICollection<CheckListUnitDto> BugsCheckLists { get; init; } = [];
    public ICollection<CheckListUnitDto> Sessions { get; init; } = [];
    public ICollection<CheckListUnitDto> TestPassed { get; init; } = [];
    public ICollection<EmployeeShortDto> Participants { get; init; } = [];
    public ICollection<EmployeeSlackLoginDto> Watchers { get; init; } = [];
    public ICollection<SimpleDto> TestGroups { get; init; } = [];

    public string? GitLabProjectToken { get; init; }

    /// <summary>
    /// Nullable, so an unknown percentage is left out rather than written as 0.
    /// </summary>
    public double? ExecutionPercentage { get; init; }

    /// <summary>
    /// Plain bools: always written, false by default.
    /// </summary>
    public bool IsCurrentMonthMetric { get; init; }
    public bool IsPreviousMonthMetric { get; init; }

    /// <summary>
    /// PlannedMonth and PlannedYear are separate nullables, so one can be set without the other.
    /// </summary>
    public int? PlannedMonth { get; init; }
    public int? PlannedYear { get; init; }

    public int? EditorsCount { get; init; }

    public int? Completed { get; init; }
    /// <summary>
    /// The only property here with a public setter, so it can change after construction.
    /// </summary>
    public DateTime? EndPauseTime { get; set; }
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition =  JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(List<TicketDto>))]
internal sealed partial class TicketContext : JsonSerializerContext;
