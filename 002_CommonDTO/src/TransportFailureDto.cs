using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO
{
    /// <summary>
    /// Описание проблемы из TransportFailuresController.GetFailures
    /// Использован класс, так как требуется наследование.
    /// </summary>
    public class TransportFailureDto: PipelineEntityDto, Common.Interfaces.IContextSerializable
    {
        public static JsonSerializerContext GetContext() => TransportFailureContext.Default;

        /// <summary>
        ///     Транспорт агрегата/узла/детали карточки проблемы
        /// </summary>
        public SimpleDto FaultCategory { get; set; }

        /// <summary>
        /// Транспорт с типом проблемы
        /// </summary>
        public SimpleDto FaultType { get; set; }

        /// <summary>
        /// Номер заказ-наряда
        /// </summary>
        public SimpleDto WorkOrder { get; set; }

        /// <summary>
        /// Идентификатор связанного осмотра
        /// </summary>
        public int? InspectionId { get; set; }

        /// <summary>
        /// Ссылка на осмотр
        /// </summary>
        public string InspectionEntityLink { get; set; }

        /// <summary>
        /// Ссылка заказ-наряд
        /// </summary>
        public string WorkOrderEntityUrl { get; set; }

        /// <summary>
        ///     Имя агрегата/узла/детали карточки проблемы
        /// </summary>
        public string FaultCategoryName { get; set; }

        /// <summary>
        ///     Имя проблемы
        /// </summary>
        public string FaultTypeName { get; set; }

        /// <summary>
        ///     Описание проблемы
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// Сотрудник WMS, который отреагировал на проблему и внес комментарий
        /// </summary>
        public EmployeeShortDto FixedProblemBy { get; set; }

        /// <summary>
        /// Ссылка на карточку сотрудника WMS, который отреагировал и внес комментарий
        /// </summary>
        public string FixedProblemByCardUrlLink { get; set; }

        /// <summary>
        /// Дата исправления проблемы
        /// </summary>
        public DateTime? FixedProblemOn { get; set; }

        /// <summary>
        /// Ссылка на карточку пользователя, начавшего рассмотрение проблемы
        /// </summary>
        public string CreatedByCardUrlLink { get; set; }

        /// <summary>
        /// Сотрудник
        /// </summary>
        public EmployeeShortDto CreatedBy { get; set; }

        /// <summary>
        /// Not nullable, so an unset card holds default(DateTime). With WhenWritingDefault that
        /// value is omitted from the JSON, and deserializing gives default(DateTime) back.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        
        /// <summary>
        /// vin номер транспорта с проблемой
        /// </summary>
        public string TransportVehicleVin { get; set; }

        /// <summary>
        /// ID транспорта
        /// </summary>
        public int? TransportVehicleId { get; set; }        
        
        /// <summary>
        /// название транспорта
        /// </summary>
        public string TransportVehicleName { get; set; }

        /// <summary>
        /// название модели транспорта
        /// </summary>
        public string TransportVehicleModelName { get; set; }

        /// <summary>
        /// полный номер транспорта
        /// </summary>
        public string TransportVehicleFullNumber { get; set; }

        /// <summary>
        /// Ссылка на карточку транспорта
        /// </summary>
        public string TransportVehicleEntityUrl { get; set; }
        
        /// <summary>
        /// Тип транспорта
        /// </summary>
        public int? TransportVehicleTransportModelTransportTypeId { get; set; }

        /// <summary>
        /// название категории транспорта
        /// </summary>
        public string TransportCategoryName { get; set; }

        /// <summary>
        /// Тип транспорта, текстом
        /// </summary>
        public string TransportType { get; set; }

        /// <summary>
        ///Производитель транспорта
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        ///Город в котором находится транспорт. Если null - находится на предприятии
        /// </summary>
        public string TransportCity { get; set; }

        /// <summary>
        /// Страна производитель транспорта
        /// </summary>
        public string ManufacturerCountry { get; set; }

        /// <summary>
        /// Планируемая дата устранения проблемы
        /// </summary>
        public DateTime? PlannedFixedProblemOn { get; set; }

        /// <summary>
        /// Кем запланированы дата исправления проблемы
        /// DEPRECATED Использовать Properties.ToDict()
        /// </summary>
        public string PlannedFixedProblemChangedByInitials { get; set; }

        /// <summary>
        /// DEPRECATED Использовать Properties.ToDict()
        /// </summary>
        public string PlannedFixedProblemChangedByCardUrlLink { get; set; }

        /// <summary>
        /// Сотрудник WMS, который отвечает за устранение проблемы
        /// DEPRECATED Использовать Properties.ToDict()
        /// </summary>
        public EmployeeShortDto PlannedFixedProblemBy { get; set; }

        /// <summary>
        /// Ссылка на карточку сотрудника WMS, который отвечает за устранение проблемы
        /// DEPRECATED Использовать Properties.ToDict()
        /// </summary>
        public string PlannedFixedProblemByCardUrlLink { get; set; }

        /// <summary>
        /// Приоритет ремонта
        /// </summary>
        public RepairPriorityDto RepairPriority { get; set; }

        /// <summary>
        /// Кто установил приоритет ремонта
        /// Deprecated. В Properties. Обработать прокомментировать на канбане
        /// </summary>
        public string RepairPriorityChangedByInitials { get; set; }

        /// <summary>
        /// Ссылка на карточку сотрудника, который установил срочность
        /// Deprecated. В Properties. Обработать прокомментировать на канбане
        /// </summary>
        public string RepairPriorityChangedByCardUrlLink { get; set; }

        /// <summary>
        /// Наименование типа Приоритет ремонта
        /// </summary>
        public string RepairPriorityName { get; set; }

        /// <summary>
        /// Приоритет, число для сравнения в фильтрах
        /// </summary>
        public int? RepairPriorityPriority { get; set; }

        /// <summary>
        /// Код цвета Приоритет ремонта, например чем #005282
        /// </summary>
        public string RepairPriorityColorColorValue { get; set; }

        /// <summary>
        /// Сложность ремонта
        /// </summary>
        public RepairComplexityDto RepairComplexity { get; set; }

        /// <summary>
        /// Приоритет, число для сравнения в пайплайн
        /// </summary>
        public int? RepairComplexityPriority { get; set; }

        /// <summary>
        /// Кто установил сложность ремонта
        /// Deprecated. В Properties. Обработать прокомментировать на канбане
        /// </summary>
        public string RepairComplexityChangedByInitials { get; set; }

        /// <summary>
        /// Ссылка на карточку сотрудника, который установил сложность ремонта
        /// Deprecated. В Properties. Обработать прокомментировать на канбане
        /// </summary>
        public string RepairComplexityChangedByCardUrlLink { get; set; }

        /// <summary>
        /// Наименование типа сложность ремонта
        /// </summary>
        public string RepairComplexityName { get; set; }

        /// <summary>
        /// Код цвета сложность ремонта, например чем #005282
        /// </summary>
        public string RepairComplexityColorColorValue { get; set; }

        /// <summary>
        /// Баллы сложности. 
        /// Если поле не пустое - независимо от плановой даты ремонта
        /// файл будет в "списке запросов на заказ"
        /// </summary>
        public int? ComplexityValue { get; set; }
        
        /// <summary>
        /// Наименование расхождения дней.
        /// </summary>
        public int? DifferenceInDays { get; set; }

        /// <summary>
        /// Статус запасных частей
        /// </summary>
        public PartStatusDto? PartStatus { get; set; }

        /// <summary>
        /// Приоритет статуса запасных частей, число для сравнения в пайплайн
        /// </summary>
        public int? PartStatusPriority { get; set; }

        /// <summary>
        /// DEPRECATED Кто запросил/отвечал за запчасть
        /// </summary>
        public string PartStatusPriorityChangedByInitials { get; set; }

        /// <summary>
        /// DEPRECATED
        /// </summary>
        public string PartStatusPriorityChangedByCardUrlLink { get; set; }

        /// <summary>
        /// Статус запчастей, для условий в пайплайнах что nullable и тоже пустое or '' 
        /// </summary>
        public string PartStatusName { get; set; }

        /// <summary>
        /// DEPRECATED Нужно для условий в пайплайне с цветом. 
        /// В запчастях на проблему отображение набора запчастей более сложное. См InternalPipeline.cshtml
        /// </summary>
        public string PartStatusColorColorValue { get; set; }

        /// <summary>
        /// Закупщик на основную запчасть/деталь.
        /// </summary>
        public SimpleDto MainPartsSupplier { get; set; }

        /// <summary>
        /// Id закупщика на основную запчасть/деталь.
        /// </summary>
        public int? MainPartsSupplierId { get; set; }

        /// <summary>
        /// DEPRECATED
        /// </summary>
        public string MainPartsSupplierLink { get; set; }

        /// <summary>
        /// Ремзона в которую транспорт направляется на ремонт
        /// </summary>
        public SimpleDto WhereRepair { get; set; }

        /// <summary>
        /// Ремзона куда транспорт направляется на ремонт.
        /// Для условия в pipeline isnull
        /// </summary>
        public int? WhereRepairId { get; set; }

        /// <summary>
        /// Ссылка на ремзону куда транспорт направляется на ремонт
        /// </summary>
        public string WhereRepairEntityLink { get; set; }

        /// <summary>
        /// Запланирован ремонт
        /// </summary>
        public bool? IsPlanningCompleted { get; set; }

        /// <summary>
        /// Признак что запланирован ремонт
        /// </summary>
        public string IsPlanningCompletedToString => IsPlanningCompleted.HasValue && IsPlanningCompleted.Value ? "Диагностирован" : "";

        /// <summary>
        /// Запланирован по расчетам Производство
        /// (статус В расчетах конвейера - обработка не окончена)
        /// </summary>
        public bool? IsPlanningProducerCompleted { get; set; }

        /// <summary>
        /// Признак хоть какой-то обработки проблемы
        /// </summary>
        public string IsPlanningProducerCompletedToString => IsPlanningProducerCompleted.HasValue && IsPlanningProducerCompleted.Value ? "Запланирован" : "";

        /// <summary>
        /// Количество дней с момента обнаружения проблемы до сегодня
        /// </summary>
        public int? DaysFromCreation { get; set; }

        /// <summary>
        /// Количество дней с момента обнаружения проблемы до сегодня
        /// </summary>
        public int? FailureExpired { get; set; }

        /// <summary>
        /// Not nullable, so every card has a value even if none was assigned: the enum's zero
        /// value.
        /// </summary>
        public StarredFieldsReady StarredFieldsReady { get; set; }
        
        /// <summary>
        /// Enum.ToString gives the member name, so renaming a member changes this text for anything
        /// comparing strings. A value with no named member comes out as its number.
        /// </summary>
        public string StarredFieldsReadyToString => StarredFieldsReady.ToString();

        /// <summary>
        /// Read-only and computed on every read. System.Text.Json writes public getters, so
        /// serializing a card reads this property.
        /// </summary>
        public string StarredFieldsReadyColor
        {
            get
            {
                // Each case returns a fixed hex color; the other members show their ColorCode.
                switch (StarredFieldsReady)
                {
                    case StarredFieldsReady.Red:
                        return "#FF0000";
                    case StarredFieldsReady.Green:
                        return "#B7EB8F";
                    case StarredFieldsReady.LightBlue://другие поля отредактированы
                        return "#9CC2FF";
                    case StarredFieldsReady.Orange:
                        return "#FF9000";
                    default:
                        return Common.Extensions.EnumExtensions.GetColor(StarredFieldsReady);
                }
            }
        }

        /// <summary>
        /// Истина, если по данному транспорту нужны запчасти
        /// </summary>
        public bool HasPartsAndMaterials { get; set; }

        /// <summary>
        /// Always "Да" or "Нет", never null. Under WhenWritingDefault a false HasPartsAndMaterials
        /// is omitted from the JSON, but this string is still written, so the JSON shows "Нет"
        /// while the flag itself is absent.
        /// </summary>
        public string HasPartsAndMaterialsToString => HasPartsAndMaterials ? "Да" : "Нет";

        /// <summary>
        /// Ожидаемая сумма по запчастям и материалам
        /// </summary>   
        public int? EstimatedPartsCost { get; set; }

        /// <summary>
        /// Источник информации о поломке:  документация MRP Главный инженер, 
        /// в пути UMKO, на локальном складе Кладовщик или в пути UMKO 
        /// 1 Кладовщик 2 UMKO 3 Главный инженер
        /// </summary>
        public TransportFailureSource FailureSource { get; set; }

        /// <summary>
        /// Источник информации о поломке:  документация MRP Главный инженер, 
        /// в пути UMKO, на локальном складе Кладовщик или в пути UMKO 
        /// </summary>
        public string FailureSourceToString
        {
            // Computed on each read and never throws. Every FailureSource value, named or not,
            // maps to a display text.
            get
            {
                // The default branch returns the same text as None. An out-of-range numeric
                // FailureSource therefore displays as "Не указан" and cannot be told apart from an
                // unset one by this string alone.
                switch (FailureSource)
                {
                    case TransportFailureSource.None:
                        return "Не указан";
                    case TransportFailureSource.MainEngineer:
                        return "ГинжДок";
                    case TransportFailureSource.Umko:
                        return "УМКО";
                    case TransportFailureSource.LocalStorageKeeper:
                        return "Кладовщик";
                    default:
                        return "Не указан";
                }
            }
        }

        /// <summary>
        /// DEPRECATED
        /// </summary>
        public string SlackRequestAcceptedByInitials { get; set; }

        /// <summary>
        /// DEPRECATED
        /// </summary>
        public string SlackRequestAcceptedByCardUrlLink { get; set; }

        /// <summary>
        /// Это поле "связанные НЗ" или "связанная заявка на снабжение"
        /// </summary>
        public List<SimpleDto> WorkOrders { get; set; }

        /// <summary>
        /// Карточка проблемы предназначена для ремонта в рамках данного НЗ
        /// </summary>
        public bool InThisWorkOrder { get; set; }

        /// <summary>
        /// Связанные заказ-наряды через запятую
        /// </summary>
        public string WorkOrdersToString { get; set; }

        /// <summary>
        /// Идентификатор замечания, по которой формируется проблема, то есть id карточки проблемы в новых сервисах на .net 6
        /// </summary>
        public int? FixedInId { get; set; }

        /// <summary>
        /// Ссылка на карточку проблемы в новых сервисах на .net 6, по которой формируется проблема
        /// </summary>
        public string FixedInEntityLink { get; set; }

        /// <summary>
        /// Ответственных за проблему
        /// </summary>
        public SimpleDto Responsible { get; set; }

        /// <summary>
        /// Ссылка на карточку ответственного за проблему
        /// </summary>
        public string ResponsibleCardUrlLink { get; set; }
     }
}
