/*
 * A data object for a ticket project or process that carries its name, people, related entities
 * and ticket counters. Data-annotation attributes supply display labels, a date format and
 * required-field checks. Two computed properties derive text from the stored fields, and a static
 * method exposes a System.Text.Json serializer context for the type.
 */
using Common.DTO.Attributes;
using Common.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Common.DTO
{
    [Description("Проекты задач")]
    public class TicketProjectDto : PipelineEntityDto, IContextSerializable, IHasName
    {
        public string FullNameWithDateRange
        {
            get
            {
                // When Name is null the builder starts empty rather than throwing. For example,
                // Name "Alpha" with initials "I. P." gives "Alpha (I. P.)", and empty initials
                // give just "Alpha"; no date is appended.
                var resultString = new System.Text.StringBuilder(Name);
                if (!string.IsNullOrEmpty(ResponsibleInitials))
                {
                    resultString.Append($" ({ResponsibleInitials})");
                }

                return resultString.ToString();
            }
        }
        
        [DisplayName("Описание")]
        public string Description { get; set; }

        [DisplayName("Проект / процесс")]
        [Required(ErrorMessage = "Введите проект / процесс")]
        public string Name { get; set; } = string.Empty;
        
        [DisplayName("Программа проекта / процесса")]
        public SimpleDto TicketProjectType { get; set; }
        
        [DisplayName("Программа проекта / процесса")]
        public string TicketProjectTypeName => TicketProjectType?.Name ?? string.Empty;
        
        [DisplayName("Группа проекта / процесса")]
        public SimpleDto ProjectGroup { get; set; }
        
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        [TimeZoneApply]
        public DateTime CreatedOn { get; set; }

        public int CreatedById { get; set; }

        [DisplayName("Создатель")]
        public string CreatedByInitials { get; set; }

        [DisplayName("Ответственный за проект (Исполнитель процесса)")]
        [Required(ErrorMessage = "Выберите ответственного за проект")]
        public SimpleDto Responsible { get; set; }
        
        /// <summary>
        /// Nothing in this class keeps ResponsibleId and ResponsibleInitials in step with
        /// Responsible, so whoever fills the object sets each of them.
        /// </summary>
        public int ResponsibleId { get; set; }
        
        [DisplayName("Ответственный за проект (Исполнитель процесса)")]
        public string ResponsibleInitials { get; set; } = string.Empty;
        
        [DisplayName("Участники")]
        public ICollection<SimpleDto> Participants { get; set; } = new List<SimpleDto>();
        
        [DisplayName("Активные задачи")]
        public int ActiveTicketsCount { get; set; }

        [DisplayName("Активные задачи")]
        public int ActiveTicketsCountForTask { get; set; }

        [DisplayName("Закрытые задачи")]
        public int EndedTicketsCount { get; set; }

        [DisplayName("Циклы и шаблоны")]
        public int TemplatesCount { get; set; }

        [DisplayName("Заказчик")]
        public SimpleDto Customer { get; set; }

        [DisplayName("Заказчик")]
        public string CustomerInitials { get; set; }
        
        public int CustomerId { get; set; }

        [DisplayName("Куратор проекта (Создатель процесса)")]
        public SimpleDto Curator { get; set; }

        [DisplayName("Куратор проекта (Создатель процесса)")]
        public string CuratorInitials { get; set; }

        public int CuratorId { get; set; }

        [DisplayName("Портфель проекта / процесса")]
        public SimpleDto TicketProjectGroup { get; set; }

        [DisplayName("Портфель проекта / процесса")]
        public string TicketProjectGroupName => TicketProjectGroup?.Name;

        public SlackChannelDto SlackChannel { get; set; }

        [DisplayName("Наблюдатели в задачах")]
        public ICollection<SimpleDto> TicketObservers { get; set; } = new List<SimpleDto>();

        [DisplayName("Напоминания")]
        public int RemindersCount { get; set; }

        [DisplayName("Свой софт")]
        public OwnSoftwareDto OwnSoftware { get; set; }

        [DisplayName("Проект в Gitlab")]
        public int? GitProjectId { get; set; }

        [DisplayName("Приоритет")]
        public SimpleDto Priority { get; set; }

        [DisplayName("У кого взять информацию по проекту")]
            public ICollection<SimpleDto> TicketProjectInformationSources { get; set; } = new List<SimpleDto>();

        public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
        {
            // Returns the shared default instance of the TicketProjectContext serializer context,
            // so callers serialize through that context rather than building their own.
            return TicketProjectContext.Default;
        }
    }
}
