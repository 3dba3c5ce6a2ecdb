/*
 * Flat row model for a ticket grid: each public property is one cell value, mostly strings, with
 * captions from DisplayName. GridColumnMetadata on a visible property names sibling properties by
 * nameof, tying one displayed column to those companion values. HiddenGridColumn marks values
 * carried in the row without a column of their own. A List of these rows is the type registered in
 * TicketAllForGridContext, whose WhenWritingNull option drops null strings and null nullable
 * numbers from the JSON. Non-nullable ints, decimals and dates are always written there, even when
 * zero or default.
 */
using System;
using Common.Enums;
using Common.GridDto;
using CALVIREL.Common.DTO.Grid;
using CALVIREL.Common.Helpers;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Several captions repeat across a text property and its numeric or link counterpart, such as
    /// PriorityName and PriorityPriority or DepartmentName and DepartmentId, so a caption alone
    /// does not identify a column; rely on the property name.
    /// </summary>
    public class TicketAllForGridDto : IGridDto
    {
        [DisplayName("Номер")]
        public string Name { get; set; }
        /// <summary>
        /// Id, EntityLink and EntityUrl carry no DisplayName, unlike most properties in this row.
        /// </summary>
        public int Id { get; set; }
        [DisplayName("Название")]
        public string Text { get; set; }
        public string EntityLink { get; set; }
        public string EntityUrl { get; set; }
        [DisplayName("Тип быстрой заявки")]
        public string QuickTicketType { get; set; }
        [DisplayName("Телефон абонента")]
        public string BoundEntityPhone { get; set; }
        [DisplayName("Абонент")]
        public string BoundEntityName { get; set; }
        [DisplayName("Вехи")]
        public string IsMilestone { get; set; }
        /// <summary>
        /// BoundEntity is the integer counterpart of BoundEntityName and shares its caption.
        /// </summary>
        [DisplayName("Абонент")]
        public int BoundEntity { get; set; }
        [DisplayName("Тип абонента")]
        public string BoundEntityType { get; set; }
        /// <summary>
        /// These three BoundEntityPipelineStatus properties reuse the same captions as
        /// PipelineStatusName, PipelineStatusPipelineName and PipelineStatusColorHex further down,
        /// so two columns can show identical headers.
        /// </summary>
        [DisplayName("Статус")]
        public string BoundEntityPipelineStatusName { get; set; }
        [DisplayName("Главный статус")]
        public string BoundEntityPipelineStatusPipelineName { get; set; }
        [DisplayName("ЦветHex")]
        public string BoundEntityPipelineStatusColorHex { get; set; }
        [DisplayName("Приоритет")]
        public string PriorityName { get; set; }
        [DisplayName("Приоритет")]
        public int PriorityPriority { get; set; }
        /// <summary>
        /// The companion list holds only this property's own name, so the color column's extra
        /// value is the same string as its main value.
        /// </summary>
        [DisplayName("Цвет")]
        [GridColumnMetadata(GridColumnType.ColorColorValue, 
            additionalProperties: new[] { nameof(PriorityColorColorValue)} )]
        public string PriorityColorColorValue { get; set; }
        [DisplayName("Проекты")]
        public string TicketProjects { get; set; }
        [DisplayName("Проекты")]
        public string TicketProjectsToString { get; set; }
        [DisplayName("Цвет проекта")]
        public string TicketProjectColors { get; set; }
        [DisplayName("Группы проекта")]
        public string TicketProjectsGroups { get; set; }
        [DisplayName("Типы проекта")]
        public string TicketProjectsTypes { get; set; }
        [DisplayName("Подразделение")]
        public string DepartmentName { get; set; }
        [DisplayName("Подразделение")]
        public int? DepartmentId { get; set; }
        [DisplayName("Доска ответственного")]
        public string ResponsiblePostBoardName { get; set; }
        /// <summary>
        /// The link column takes its companion values from ResponsiblePostOwnerStructureInitials
        /// and ResponsiblePostOwnerStructureCardUrlLink below; because they are named with nameof,
        /// deleting either one is a compile error rather than a silently missing value.
        /// </summary>
        [DisplayName("Владелец")]
        [GridColumnMetadata(GridColumnType.LinkWithText, 
            additionalProperties: new[] { nameof(ResponsiblePostOwnerStructureInitials), nameof(ResponsiblePostOwnerStructureCardUrlLink) })]
        public string ResponsiblePostBoardEntityLink { get; set; }
        [DisplayName("Должность")]
        public string ResponsiblePostText { get; set; }
        [DisplayName("Должность")]
        public string ResponsiblePostEntityLink { get; set; }
        [DisplayName("Инициалы")]
        public string ResponsiblePostOwnerStructureInitials { get; set; }
        [DisplayName("Ссылка на карточку структуры")]
        public string ResponsiblePostOwnerStructureCardUrlLink { get; set; }
        /// <summary>
        /// Same pattern with the right-hand tooltip variant, paired with
        /// ResponsiblePostResponsibleName and ResponsiblePostResponsibleCardUrlLink.
        /// </summary>
        [DisplayName("Ответственный")]
        [GridColumnMetadata(GridColumnType.LinkWithInitialsAndImageAndTooltipRight, 
            additionalProperties: new[] { nameof(ResponsiblePostResponsibleName), nameof(ResponsiblePostResponsibleCardUrlLink) })]
        public string ResponsiblePostOwnerEntityLink { get; set; }
        [DisplayName("ФИО")]
        public string ResponsiblePostResponsibleName { get; set; }
        [DisplayName("Ссылка на карточку сотрудника")]
        public string ResponsiblePostResponsibleCardUrlLink { get; set; }
        [DisplayName("Требуется горячее тестирование(Ночное тестирование)")]
        public string NeedTesting { get; set; }
        [DisplayName("Описание")]
        public string Description { get; set; }
        /// <summary>
        /// The cost fields are non-nullable decimals, so an unset cost is 0 and is still written to
        /// JSON despite WhenWritingNull.
        /// </summary>
        [DisplayName("Прогноз(Стоимость от инициатора)")]
        public decimal InitiatorForecastCosts { get; set; }
        [DisplayName("Прогноз(Стоимость от подрядчика)")]
        public decimal ContractorForecastCosts { get; set; }
        [DisplayName("Независимый прогноз стоимости")]
        public decimal IndependentForecastCosts { get; set; }
        [DisplayName("Прогнозная стоимость задачи до завершения")]
        public decimal ForecastUntilEndTicketCosts { get; set; }
        [DisplayName("Итоговая стоимость")]
        public decimal TotalCosts { get; set; }
        [DisplayName("Предыдущие заявки")]
        public string PreviousTickets { get; set; }
        [DisplayName("Следующие заявки")]
        public string FutureTickets { get; set; }
        [DisplayName("Шаблон")]
        public int? Template { get; set; }
        [DisplayName("Шаблон")]
        public string TemplateName { get; set; }
        [DisplayName("Шаблон Id")]
        public int? TemplateId { get; set; }
        [DisplayName("Конференция")]
        public string Conference { get; set; }
        [DisplayName("Тип плановой встречи")]
        public string ConferenceTypeOfPlanningMeetingName { get; set; }
        [DisplayName("Тип плановой встречи")]
        public string ConferenceTypeOfPlanningMeetingEntityLink { get; set; }
        [DisplayName("Клиент")]
        public string Client { get; set; }
        [DisplayName("Договор")]
        public int? Contract { get; set; }
        [DisplayName("Начислен бонус")]
        public string BonusAccrued { get; set; }
        [DisplayName("Дата принятия")]
        public string AcceptionDate { get; set; }
        [DisplayName("ID Ответственного")]
        public string ResponsibleId { get; set; }
        [DisplayName("Собс. По")]
        public string OwnSoftwareName { get; set; }
        [DisplayName("Версия ПО")]
        public string SoftwareVersionName { get; set; }
        /// <summary>
        /// Typed as a string, unlike the integer DaysInStatus further down.
        /// </summary>
        [DisplayName("Статус изменен")]
        public string HoursSinceLastStatusChange { get; set; }
        [DisplayName("Заявка")]
        public string RequestLink { get; set; }
        [DisplayName("Маршрутизация Инцидента")]
        public string IncidentRoutingName { get; set; }
        [DisplayName("Дата последнего комментария")]
        public string LastCommentDate { get; set; }
        [DisplayName("Группа проектов")]
        public string ProjectGroups { get; set; }
        [DisplayName("Инициалы")]
        public string InitiatorInitials { get; set; }
        /// <summary>
        /// InitiatorEntityUrl and InitiatorId below carry identical captions and identical
        /// metadata, both listing InitiatorInitials, InitiatorClientName and InitiatorCardUrlLink;
        /// a change to one list should be mirrored in the other.
        /// </summary>
        [DisplayName("Инициатор")]
        [GridColumnMetadata(GridColumnType.LinkWithInitialsAndImageAndTooltip, 
            additionalProperties: new[] { nameof(InitiatorInitials), nameof(InitiatorClientName), nameof(InitiatorCardUrlLink)})]
        public string InitiatorEntityUrl { get; set; }
        [DisplayName("Ссылка на карточку Абонента")]
        public string InitiatorCardUrlLink { get; set; }
        [DisplayName("Клиент Инициатора")]
        public string InitiatorClientName { get; set; }
        /// <summary>
        /// Besides being hidden from the grid, JsonIgnore keeps this property out of
        /// System.Text.Json output, including the source-generated context.
        /// </summary>
        [DisplayName("Статус проекта")]
        [HiddenGridColumn]
        [JsonIgnore]
        public string StatusProject { get; set; }
        /// <summary>
        /// Hidden from the grid but, without JsonIgnore, still serialized, always as a number since
        /// it is non-nullable.
        /// </summary>
        [HiddenGridColumn]
        public int PipelineStatusSortIndex { get; set; }
        [DisplayName("Создатели")]
        public string CreatedById { get; set; }
        [DisplayName("Инициатор")]
        [GridColumnMetadata(GridColumnType.LinkWithInitialsAndImageAndTooltip,
            additionalProperties: new[] { nameof(InitiatorInitials), nameof(InitiatorClientName), nameof(InitiatorCardUrlLink) })]
        public int? InitiatorId { get; set; }
        /// <summary>
        /// Of the three hidden fields here, only ResponsibleInitials is named by column metadata in
        /// this class, in ResponsibleEntityUrl's companion list.
        /// </summary>
        [HiddenGridColumn]
        public string CreatedByCardUrlLink { get; set; }
        [HiddenGridColumn]
        public string CreatedByInitials { get; set; }
        [HiddenGridColumn]
        public string ResponsibleInitials { get; set; }
        /// <summary>
        /// Companions are the hidden ResponsibleInitials plus ResponsibleClientName and
        /// ResponsibleCardUrlLink, in that order.
        /// </summary>
        [DisplayName("Ответственный")]
        [GridColumnMetadata(GridColumnType.LinkWithInitialsAndImageAndTooltipRight, 
            additionalProperties: new[] { nameof(ResponsibleInitials), nameof(ResponsibleClientName),nameof(ResponsibleCardUrlLink) })]
        public string ResponsibleEntityUrl { get; set; }
        [DisplayName("Ссылка на карточку Ответственного")]
        public string ResponsibleCardUrlLink { get; set; }
        [DisplayName("Клиент Ответственного")]
        public string ResponsibleClientName { get; set; }
        [DisplayName("Подрядчик")]
        public int? ContractorId { get; set; }
        /// <summary>
        /// No companion list is given, so this column has its type set but receives nothing beyond
        /// the Observers string itself.
        /// </summary>
        [DisplayName("Наблюдатели")]
        [GridColumnMetadata(GridColumnType.LinkWithInitialsAndImageAndTooltip)]
        public string Observers { get; set; }
        /// <summary>
        /// Non-nullable with no caption; an unset value is the default DateTimeOffset and is still
        /// written to JSON.
        /// </summary>
        public DateTimeOffset CreatedOn { get; set; }
        /// <summary>
        /// дата начала выполнения 
        /// </summary>
        public DateTime? DtStart { get; set; }
        /// <summary>
        /// дата окончания работ
        /// </summary>
        public DateTime? DtEnd { get; set; }
        /// <summary>
        /// Hidden from the grid but written to JSON as an integer, zero when unset.
        /// </summary>
        [HiddenGridColumn]
        public int TicketType { get; set; }
        /// <summary>
        /// Количество дней с последней установки этого пайплайн статуса
        /// </summary>
        [DisplayName("Дней в статусе")]
        public int DaysInStatus { get; set; }
        [DisplayName("Стадия")]
        public string GroupStatusName { get; set; }
        [DisplayName("Цвет стадии")]
        public string GroupColor { get; set; }
        /// <summary>
        /// PipelineStatus is a non-nullable int and is always written, while PipelineStatusId below
        /// is int? and is omitted from JSON when null.
        /// </summary>
        [DisplayName("Пайплайн статус")]
        public int PipelineStatus { get; set; }
        [DisplayName("Статус")]
        public string PipelineStatusName { get; set; }
        [DisplayName("Главный статус")]
        public string PipelineStatusPipelineName { get; set; }
        [DisplayName("ЦветHex")]
        public string PipelineStatusColorHex { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, like NeedTesting and IsMilestone.
        /// </summary>
        [DisplayName("Завершающий статус")]
        public string PipelineStatusIsEnd { get; set; }
        [DisplayName("ID Пайплайн статуса")]
        public int? PipelineStatusId { get; set; }
        [DisplayName("ID Главного статуса")]
        public int? PipelineId { get; set; }
        [DisplayName("ДОД(Workflow)")]
        public string PipelineStatusToDo { get; set; }
        [DisplayName("Карточка")]
        public string ShortCardView { get; set; }
        /// <summary>
        /// EntityType and EntityTypeToString share a caption: the integer value and its text form.
        /// </summary>
        [DisplayName("Тип сущности")]
        public int EntityType { get; set; }
        [DisplayName("Тип сущности")]
        public string EntityTypeToString { get; set; }
        /// <summary>
        /// StatusChangedOn is non-nullable and always serialized, whereas StatusChangedBy is int?
        /// and disappears from the JSON when null, for example when no changing user is set.
        /// </summary>
        [DisplayName("Дата и время перехода на статус")]
        public DateTimeOffset StatusChangedOn { get; set; }
        [DisplayName("Перешел на статус")]
        public int? StatusChangedBy { get; set; }
    }
}
