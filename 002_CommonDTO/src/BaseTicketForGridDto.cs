using Common.DTO.Attributes;
using Common.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// DTO тикета для отображения информации о тикетах в реестре
    /// </summary>
    public class BaseTicketForGridDto : PipelineEntityDto, IContextSerializable, IHasName
    {
        /// <summary>
        /// DTO тикета для отображения информации о тикетах в реестре
        /// </summary>
        public BaseTicketForGridDto() : base() { }


        #region ################################################################### Свойства выборок

        /// <summary>
        /// Кеш на основе статуса в зависимости от CategoryServiceId 
        /// </summary>
        [DisplayName("Статус")]
        public int PipelineStatusSortIndex { get; set; }


        /// <summary>
        /// Кем создан?
        /// </summary>
        public int? CreatedById { get; set; }

        /// <summary>
        /// Инициатор
        /// </summary>
        public int? InitiatorId { get; set; }

        /// <summary>
        /// КА
        /// </summary>
        public int? ContractorId { get; set; }

        #endregion ############################################################ Свойства выборок


        #region ########################################################## Основные свойства

        /// <summary>
        /// Задача
        /// </summary>
        [DisplayName("Задача")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Дата создания
        /// </summary>
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public virtual DateTime CreatedOn { get; set; }

        /// <summary>
        /// Инициатор
        /// </summary>
        [DisplayName("Постановщик")]
        public string InitiatorInitials { get; set; } = string.Empty;

        /// <summary>
        /// Ссылка на сущность в карточке
        /// </summary>
        public string InitiatorEntityUrl { get; set; } = string.Empty;

        /// <summary>
        /// Постановщик ссылка
        /// </summary>
        [DisplayName("Постановщик")]
        public string InitiatorCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Клиент постановщика
        /// </summary>
        public virtual string InitiatorClientName { get; set; } = string.Empty;

        /// <summary>
        /// Создал ссылка
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByInitials { get; set; } = string.Empty;

        /// <summary>
        /// Исполнитель
        /// </summary>
        [DisplayName("Исполнитель")]
        public virtual string ResponsibleInitials { get; set; } = string.Empty;

        /// <summary>
        /// Ссылка на сущность в карточке
        /// </summary>
        public string ResponsibleEntityUrl { get; set; } = string.Empty;

        /// <summary>
        /// Исполнитель ссылка
        /// </summary>
        [DisplayName("Исполнитель")]
        public string ResponsibleCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Клиент исполнитетя
        /// </summary>
        public string ResponsibleClientName { get; set; } = string.Empty;

        /// <summary>
        /// Наблюдатели
        /// </summary>
        [DisplayName("Наблюдатели")]
        public string Observers { get; set; } = string.Empty;

        /// <summary>
        /// Дата начала
        /// </summary>
        [DisplayName("Дата начала")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        [TimeZoneApply]
        public DateTime DtStart { get; set; }

        /// <summary>
        /// Дата исполнения
        /// </summary>
        [DisplayName("Срок выполнения")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        [TimeZoneApply]
        public DateTime DtEnd { get; set; }

        /// <summary>
        /// Дней в статусе
        /// </summary>
        [DisplayName("Дней в статусе")]
        public virtual int DaysInStatus
        {
            // Computed on every read with no cached value, so the same record can show a larger
            // number later. Sorting or filtering on this column depends on when it is read.
            get
            {
                // Subtraction ignores DateTimeKind, so StatusChangedOn and CreatedOn must hold UTC
                // values. A local time would shift the count by the zone offset near day
                // boundaries.
                var timeNow = System.DateTime.UtcNow;
                // A null StatusChangedOn and DateTime.MinValue both count as "status never
                // changed", so the count then runs from CreatedOn instead. Without the MinValue
                // check, a default date would give a count of over seven hundred thousand days.
                var dt = StatusChangedOn is not null && StatusChangedOn != System.DateTime.MinValue ? (System.DateTime)StatusChangedOn : CreatedOn;
                // TimeSpan.Days keeps only whole days and truncates toward zero. A gap of 1 day 23
                // hours gives 1, and a gap of less than a day gives 0. If dt lies in the future,
                // the result is zero or negative, never clamped.
                // The value is a whole number of days, not calendar dates crossed. A change at
                // 23:00 read at 01:00 the next day still gives 0.
                return (timeNow - dt).Days;
            }
        }
        #endregion ###################################################### Основные свойства


        #region ########################################################## Получение классов


        /// <summary>
        /// Тип задачи
        /// </summary>
        [DisplayName("Тип задачи")]
        public string TicketType { get; set; } = string.Empty;

        /// <summary>
        /// Группа статусов
        /// </summary>
        [DisplayName("Группа статусов")]
        public string GroupStatusName { get; set; } = string.Empty;

        /// <summary>
        /// Цвет группы статуса
        /// </summary>
        [DisplayName("Цвет группы статуса")]
        public string GroupColor { get; set; } = string.Empty;

        #endregion

        #region ########################################################## Вспомогательные методы

        /// <summary>
        /// Метод кеширования JSON 
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            // Static so the serialization context can be obtained without an instance. It returns
            // the one shared Default object rather than a new context on each call.
            return BaseTicketForGridContext.Default;
        }

        #endregion
    }
}
