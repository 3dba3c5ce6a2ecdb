/*
 * Carries one ticket row for a grid as a flat set of settable properties, extending
 * BaseTicketForGridDto with priority, cost, bound-entity, project, organisational and meeting
 * fields. Most text fields start as string.Empty and most numeric and date fields are nullable, so
 * a fresh instance has no null strings and marks absent numbers and dates as null. Captions come
 * from DisplayName attributes, and two date fields also carry TimeZoneApply and a DisplayFormat
 * pattern. The static GetContext hands out a System.Text.Json context object for serializing this
 * type.
 */
using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.DTO.Attributes;

namespace Common.DTO;

/// <summary>
/// Declares IContextSerializable alongside the base class; the only member here that serves
/// serialization is the static GetContext at the end.
/// </summary>
public class TicketAllForGridDto : BaseTicketForGridDto, IContextSerializable
{
    /// <summary>
    /// This caption is reused by PriorityName, so a caption alone does not tell the two columns
    /// apart.
    /// </summary>
    [DisplayName("Приоритет")]
        public int? PriorityPriority { get; set; }
    
        
    
        [DisplayName("Тип быстрой задачи")]
        public string QuickTicketType { get; set; } = string.Empty;
    
                        
                /// <summary>
                /// Has no DisplayName, unlike DepartmentName, which holds the readable department
                /// text.
                /// </summary>
                public int? DepartmentId { get; set; }
        
        
        
        /// <summary>
        /// The caption states an hours:minutes format while the value is a nullable int; any
        /// conversion to that format happens outside this class.
        /// </summary>
        [DisplayName("Прогноз постановщика (ЧЧ:ММ)")]
        public int? InitiatorForecastCosts { get; set; }
        
                
        
        [DisplayName("Прогноз исполнителя (ЧЧ:ММ)")]
        public int? ContractorForecastCosts { get; set; }
        
                
        
        [DisplayName("Независимая оценка (ЧЧ:ММ)")]
        public int? IndependentForecastCosts { get; set; }
        
                
        
        [DisplayName("Прогноз до окончания (ЧЧ:ММ)")]
        public int? ForecastUntilEndTicketCosts { get; set; }
        
                
        
        [DisplayName("Общие текущие трудозатраты (ЧЧ:ММ)")]
        public int? TotalCosts { get; set; }
        
                
        
        [DisplayName("Телефон")]
        public string BoundEntityPhone { get; set; } = string.Empty;
        
        
        
        [DisplayName("Имя")]
        public string BoundEntityName { get; set; } = string.Empty;
        
        
        
        [DisplayName("Цикл")]
        public int? TemplateId { get; set; }
        
                
        
        /// <summary>
        /// DisplayFormat keeps only day, month and year, so any time of day is not shown wherever
        /// this format string is applied.
        /// </summary>
        [DisplayName("Дата выполнения")]
        [TimeZoneApply]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime? AcceptionDate { get; set; }
        
        
        
        [DisplayName("Веха в проекте")]
        public string IsMilestone { get; set; } = string.Empty;
        
                
        
        [DisplayName("Связанная сущность")]
        public string BoundEntity { get; set; } = string.Empty;
        
        /// <summary>
        /// Shares the caption of BoundEntity, so both columns carry the same label.
        /// </summary>
        [DisplayName("Связанная сущность")]
        public string BoundEntityType { get; set; } = string.Empty;
                                
        [DisplayName("Статус связанной сущности")]
        public string BoundEntityPipelineStatusName { get; set; } = string.Empty;
        
        
                        
        [DisplayName("Воронка")]
        public string BoundEntityPipelineStatusPipelineName { get; set; } = string.Empty;
        
        /// <summary>
        /// Has no caption, unlike the status and pipeline name fields beside it.
        /// </summary>
        public string BoundEntityPipelineStatusColorHex { get; set; } = string.Empty;
                
        
        [DisplayName("Приоритет")]
        public string PriorityName { get; set; } = string.Empty;
                        
    
        
        /// <summary>
        /// Has no caption; it holds a colour value as text, while PriorityName holds the
        /// caption-bearing priority text.
        /// </summary>
        public string PriorityColorColorValue { get; set; } = string.Empty;
        
     
        
        [DisplayName("Проект / процесс")]
        public string TicketProjects { get; set; } = string.Empty;
        
        public string TicketProjectsToString { get; set; } = string.Empty;
        
        /// <summary>
        /// Starts as an empty list rather than null, so callers can enumerate it without a null
        /// check unless it is reassigned.
        /// </summary>
        public List<string> TicketProjectColors { get; set; } = new List<string>();
        
        [DisplayName("Портфель проектов / процессов")]
        public string TicketProjectsGroups { get; set; } = string.Empty;
                        
        [DisplayName("Программа проектов / процессов")]
        public string TicketProjectsTypes { get; set; } = string.Empty;
                
        
        [DisplayName("Подразделение")]
        public string DepartmentName { get; set; } = string.Empty;
                
        
        [DisplayName("Департамент")]
        public string ResponsiblePostBoardName { get; set; } = string.Empty;
        
        /// <summary>
        /// Like the other uncaptioned EntityLink and CardUrlLink fields below, this is a plain
        /// string and empty by default.
        /// </summary>
        public string ResponsiblePostBoardEntityLink { get; set; } = string.Empty;
        
        
        
        [DisplayName("Должность")]
        public string ResponsiblePostText { get; set; } = string.Empty;
        
        public string ResponsiblePostEntityLink { get; set; } = string.Empty;
                
        
        [DisplayName("Чья структура")]
        public string ResponsiblePostOwnerStructureInitials { get; set; } = string.Empty;
        
        public string ResponsiblePostOwnerStructureCardUrlLink { get; set; } = string.Empty;
                        
        [DisplayName("Вышестоящий руководитель")]
        public string ResponsiblePostResponsibleName { get; set; } = string.Empty;
        
        public string ResponsiblePostResponsibleCardUrlLink { get; set; } = string.Empty;
                
        
                        
        
        [DisplayName("Требуется проверка")]
        public string NeedTesting { get; set; } = string.Empty;

        [DisplayName("Описание")]
        public string Description { get; set; } = string.Empty;
        
        [DisplayName("Предыдущие задачи")]
        public string PreviousTickets { get; set; } = string.Empty;
        
        [DisplayName("Следующие задачи")]
        public string FutureTickets { get; set; } = string.Empty;
        
        [DisplayName("Цикл / Шаблон")]
        public string Template { get; set; } = string.Empty;
        
        /// <summary>
        /// Shares its caption with Template, as BoundEntityType does with BoundEntity.
        /// </summary>
        [DisplayName("Цикл / Шаблон")]
        public string TemplateName { get; set; } = string.Empty;
        
        [DisplayName("Совещание")]
        public string Conference { get; set; } = string.Empty;
                
        [DisplayName("Тип планерки")]
        public string ConferenceTypeOfPlanningMeetingName { get; set; } = string.Empty;
        
        public string ConferenceTypeOfPlanningMeetingEntityLink { get; set; } = string.Empty;
                
        
        [DisplayName("Клиент")]
        public string Client { get; set; } = string.Empty;
        
        [DisplayName("Договор")]
        public string Contract { get; set; } = string.Empty;
                
        
        [DisplayName("Начислена зарплата")]
        public string BonusAccrued { get; set; } = string.Empty;
        
        
        
        [DisplayName("Свой софт")]
        public string OwnSoftwareName { get; set; } = string.Empty;
        
        [DisplayName("Версия софта")]
        public string SoftwareVersionName { get; set; } = string.Empty;
        
        [DisplayName("Реквест")]
        public string RequestLink { get; set; } = string.Empty;
                
        
        [DisplayName("Области инцидентов")]
        public string IncidentRoutingName { get; set; } = string.Empty;
        
        [DisplayName("Группы проектов / процессов")]
        public string ProjectGroups { get; set; } = string.Empty;

        /// <summary>
        /// Unlike AcceptionDate, this format includes hours and minutes.
        /// </summary>
        [TimeZoneApply]
        [DisplayName("Дата последнего уведомления")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        public DateTime? LastCommentDate { get; set; }
        
        
                        
        /// <summary>
        /// A nullable id with no caption; null means no value was set.
        /// </summary>
        public int? ResponsibleId { get; set; }
        
        
                        
        
        /// <summary>
        /// A non-nullable int, so an unset value reads as 0 and cannot be told apart from a real
        /// zero-hour gap.
        /// </summary>
        public int HoursSinceLastStatusChange { get; set; }
        
        
    // Статический метод для получения конкретного JsonSerializerContext
    public static JsonSerializerContext GetContext()
    {
        // Returns the shared Default instance typed as the base JsonSerializerContext, so callers
        // get it without creating a DTO and without referring to the concrete context type.
        return TicketAllForGridContext.Default;
    }
}
