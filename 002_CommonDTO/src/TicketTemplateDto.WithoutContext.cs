/*
 * Describes a reusable ticket template that takes its pipeline status fields from
 * PipelineEntityDto and adds priority, observers, project links, checklist items and completion
 * limits. Many values sit beside a ready-made display string, and nothing in the class computes
 * one from the other.
 */
using System;
using System.Collections.Generic;
using Common.Enums;

namespace Common.DTO;

public class TicketTemplateDto : PipelineEntityDto
{
    public ICollection<EmployeeShortDto> Observers { get; set; }
    
    /// <summary>
    /// Приоритет
    /// </summary>
    public SimpleDto Priority { get; set; }

    /// <summary>
    /// Привязка к проектам
    /// </summary>
    public ICollection<TicketProjectDto> TicketProjects { get; set; }
    
    public DateTime CreatedOn { get; set; }
    public int CreatedById { get; set; }
    public string CreatedByInitials { get; set; }
    /// <summary>
    /// The completion limit has two parts, a day count and a TimeSpan, and either can be null on
    /// its own.
    /// </summary>
    public int? DaysToComplete { get; set; }
    public TimeSpan? CompleteToTime { get; set; }

    public TemplateType TemplateType { get; set; }
    public bool Private { get; set; }
    public bool ForEdit { get; set; }
    public int ContractorForecastCosts { get; set; }
    /// <summary>
    /// Departments and Posts are single strings, not collections.
    /// </summary>
    public string Departments { get; set; }
    public string Posts { get; set; }

    public ICollection<CheckListUnitDto> CheckListUnits { get; set; }

    public string InitiatorToString { get; set; }
    public string DescriptionToString { get; set; }
    public string NeedTestingToString { get; set; }
    public string ContractorsToString { get; set; }
    /// <summary>
    /// Contractors and observers each have a display string and a separate string for editing.
    /// </summary>
    public string ContractorsToStringForEdit { get; set; }
    public string ObserversToString { get; set; }
    public string ObserversToStringForEdit { get; set; }
    public string PriorityName { get; set; }
    public string DaysToCompleteToString { get; set; }
    public string CompleteToTimeToString { get; set; }
    
    /// <summary>
    /// Только для UI
    /// Признак того, что элемент является адаптацией другого элемента
    /// </summary>
    public bool IsAdaptation { get; set; }
    
    public TicketType? TicketType { get; set; }
}
