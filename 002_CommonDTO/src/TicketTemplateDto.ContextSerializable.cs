/*
 * Describes a ticket template for transfer between layers. It holds editable fields with
 * validation and display attributes, collections of people, projects and checklist units, and
 * read-only string properties that render those values as text for views. The string properties
 * read the collections directly, so Contractors and Observers must be non-null when their text is
 * read; the defaults start them as empty lists. GetContext exposes a System.Text.Json serializer
 * context for this type.
 */
using Common.DTO.Attributes;
using Common.Enums;
using Common.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class TicketTemplateDto : PipelineEntityDto, IContextSerializable, IHasName
    {
        /// <summary>
        /// Required rejects empty strings by default, so the empty default fails validation until a
        /// name is set.
        /// </summary>
        [DisplayName("Название")]
        [Required(ErrorMessage = "Введите название")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Unlike most strings here, it has no default and may be null; DescriptionToString maps
        /// null to an empty string.
        /// </summary>
        public string Description { get; set; }
        public string EnabledName { get; set; } = string.Empty;
        public SimpleDto Enabled { get; set; }

        [DisplayName("Нужна проверка")]
        public bool NeedTesting { get; set; }

        /// <summary>
        /// Исполнители. Именованный layout
        /// </summary>
        public ICollection<EmployeeShortDto> Contractors { get; set; } = new List<EmployeeShortDto>();
        /// <summary>
        /// Наблюдатели. Именованный layout
        /// </summary>
        public ICollection<EmployeeShortDto> Observers { get; set; } = new List<EmployeeShortDto>();

        /// <summary>
        /// Проекты. Именованный layout
        /// </summary>
        public ICollection<TicketProjectDto> TicketProjects { get; set; } = new List<TicketProjectDto>();

        /// <summary>
        /// Инициатор. Именованный layout
        /// </summary>
        public EmployeeShortDto Initiator { get; set; }

        /// <summary>
        /// Приоритет. Именованный layout
        /// </summary>
        public SimpleDto Priority { get; set; }

        /// <summary>
        /// Formats as day.month.year hours:minutes, e.g. 05.03.2024 14:07.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        [TimeZoneApply]
        public DateTime CreatedOn { get; set; }

        public int CreatedById { get; set; }

        public string CreatedByInitials { get; set; } = string.Empty;

        /// <summary>
        /// Дни выполнения задачи
        /// </summary>
        public int? DaysToComplete { get; set; }

        /// <summary>
        /// Во сколько выполнить задачу
        /// </summary>
        public TimeSpan? CompleteToTime { get; set; }

        /// <summary>
        /// Тип шаблона
        /// </summary>
        public TemplateType TemplateType { get; set; }

        /// <summary>
        /// Департаменты
        /// </summary>
        public string Departments { get; set; } = string.Empty;

        /// <summary>
        /// Приватный шаблон
        /// </summary>
        public bool Private { get; set; }

        /// <summary>
        /// Должности
        /// </summary>
        public string Posts { get; set; } = string.Empty;

        /// <summary>
        /// Адаптационный шаблон
        /// </summary>
        [DisplayName("Адаптационный шаблон")]
        public bool IsAdaptation { get; set; }

        /// <summary>
        /// Редактирование шаблона
        /// </summary>
        public bool ForEdit { get; set; }

        /// <summary>
        /// Единицы чек-листа
        /// </summary>
        public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new List<CheckListUnitDto>();

        /// <summary>
        /// Основной тип задачи
        /// </summary>
        [DisplayName("Основной тип задачи")]
        public TicketType? TicketType { get; set; }

        /// <summary>
        /// Прогноз исполнителя
        /// </summary>
        [DisplayName("Прогноз исполнителя (ЧЧ:ММ)")]
        public int ContractorForecastCosts { get; set; }

        /// <summary>
        /// Имя приоритета
        /// </summary>
        public string PriorityName { get; set; } = string.Empty;

        /// <summary>
        /// Gives an empty string when either Initiator or its Initials is null.
        /// </summary>
        public string InitiatorToString => Initiator?.Initials ?? string.Empty;

        public string DescriptionToString => Description ?? string.Empty;

        /// <summary>
        /// Returns the negative word for false and the affirmative one for true.
        /// </summary>
        public string NeedTestingToString => NeedTesting is false ? "Нет" : "Да";

        /// <summary>
        /// Puts each contractor's initials on its own line, joined by LF then CR, so two
        /// contractors A and B give "A\n\rB"; an empty list gives an empty string.
        /// </summary>
        public string ContractorsToString => !Contractors.Any() ? string.Empty : string.Join("\n\r", Contractors.Select(o => o.Initials));

        /// <summary>
        /// Same initials as a single comma-separated line, e.g. "A, B", for edit forms.
        /// </summary>
        public string ContractorsToStringForEdit => !Contractors.Any() ? string.Empty : string.Join(", ", Contractors.Select(o => o.Initials));

        public string ObserversToString => !Observers.Any() ? string.Empty : string.Join("\n\r", Observers.Select(o => o.Initials));

        public string ObserversToStringForEdit => !Observers.Any() ? string.Empty : string.Join(", ", Observers.Select(o => o.Initials));

        public string DaysToCompleteToString => DaysToComplete?.ToString() ?? string.Empty;

        /// <summary>
        /// Unlike the other text properties, it stays null when no time is set. The hh\:mm format
        /// shows only the hours and minutes of the time span and drops whole days, so 1 day 2:30
        /// renders as "02:30".
        /// </summary>
        public string? CompleteToTimeToString => CompleteToTime?.ToString(@"hh\:mm");

        /// <summary>
        /// Returns the shared Default instance of the generated TicketTemplateContext, which
        /// callers can pass to System.Text.Json serialization.
        /// </summary>
        public static System.Text.Json.Serialization.JsonSerializerContext GetContext() => TicketTemplateContext.Default;
    }
}
