using Common.DTO.Code;
using Common.Enums;

namespace Common.DTO;

/// <summary>
/// Фильтр для выборки Ремонтов ТС
/// </summary>
public class TransportFailureFilterDto : BaseFilterDto {
    /// <summary>
    /// Дата по
    /// </summary>
    public DateTime? DateTo { get; set; }

    /// <summary>
    /// Описание отказа
    /// </summary>
    public string Description { get; set; }
    
    /// <summary>
    /// Состояния готовности ремонтов
    /// </summary>
    public List<int> StarredFieldsReady { get; set; }
    
    /// <summary>
    /// Категории транспорта
    /// </summary>
    public List<int> TransportCategory { get; set; }

    /// <summary>
    /// Города транспортных средств 
    /// </summary>
    public List<int> TransportCity { get; set; }

    /// <summary>
    /// Типы транспорта
    /// </summary>
    public List<int> TransportType { get; set; }

    /// <summary>
    /// Производители
    /// </summary>
    public List<int> Manufacturer { get; set; }

    /// <summary>
    /// Страны
    /// </summary>
    public List<int> ManufacturerCountry { get; set; }

    /// <summary>
    /// Тип даты поломки
    /// </summary>
    public TransportFailureDateType? TransportFailureDateType { get; set; }
    
    /// <summary>
    /// Приоритет
    /// </summary>
    public List<int> RepairPriority { get; set; }

    /// <summary>
    /// Сложность
    /// </summary>
    public List<int> RepairComplexity { get; set; }

    /// <summary>
    /// Планово исправили
    /// </summary>
    public List<int> PlannedFixedProblemBy { get; set; }

    /// <summary>
    /// VIN ТС
    /// </summary>
    public string Vin { get; set; }

    /// <summary>
    /// Выбранные ТС
    /// </summary>
    public List<int> TransportVehicles { get; set; }

    /// <summary>
    /// Статус детали (заявки)
    /// </summary>
    public List<int> PartStatus { get; set; }

    /// <summary>
    /// Планирование завершено
    /// </summary>
    public bool? IsPlanningCompleted { get; set; }

    /// <summary>
    /// Планирование производства завершено
    /// </summary>
    public bool? IsPlanningProducerCompleted { get; set; }

    /// <summary>
    /// Поставщик запчастей
    /// </summary>
    public List<int> MainPartsSupplier { get; set; }

    /// <summary>
    /// Место ремонта
    /// </summary>
    public List<int> WhereRepair { get; set; }

    /// <summary>
    /// Заполнен поставщик запчастей
    /// </summary>
    public bool? HasMainPartsSupplier { get; set; }

    /// <summary>
    /// Заполнено место ремонта
    /// </summary>
    public bool? HasWhereRepair { get; set; }

    /// <summary>
    /// Заполнено планово исправили
    /// </summary>
    public bool? HasPlannedFixedProblemOn { get; set; }

    /// <summary>
    /// Планирование выполнено
    /// </summary>
    public bool? AllPlanningCompleted { get; set; }

    /// <summary>
    /// Есть детали и материалы
    /// </summary>
    public bool? HasPartsAndMaterials { get; set; }
    
    /// <summary>
    /// Водитель
    /// </summary>
    public int? DriverId { get; set; }
    
    /// <summary>
    /// Кол-во дней с
    /// </summary>
    public int? DaysFrom { get; set; }

    /// <summary>
    /// Кол-во дней по
    /// </summary>
    public int? DaysTo { get; set; }
    
    /// <summary>
    /// Конечный статус ремонта (Готово)
    /// </summary>
    public bool? HideEndPipelineStatus { get; set; }
    
    /// <summary>
    /// Есть плановая сложность
    /// </summary>
    public bool? HasComplexityValue { get; set; }
    
    /// <summary>
    /// Значение плановой сложности от
    /// </summary>
    public int? ComplexityValueFrom { get; set; }
    
    /// <summary>
    /// Значение плановой сложности по
    /// </summary>
    public int? ComplexityValueTo { get; set; }
    
    /// <summary>
    /// Есть ли плановая стоимость запчастей
    /// </summary>
    public bool? HasEstimatedPartsCost { get; set; }

    /// <summary>
    /// В ремонте
    /// </summary>
    public bool? IsActual { get; set; }
    
    /// <summary>
    /// Отображать выбранные повреждения
    /// </summary>
    public bool? ShowCars { get; set; }
    
    /// <summary>
    /// Активные ТС
    /// </summary>
    public List<int> Sources { get; set; }
    
    /// <summary>
    /// Прицеплено к наряду
    /// </summary>
    public bool? AttachedToWorkOrder { get; set; }
    
    /// <summary>
    /// Ответственные
    /// </summary>
    public List<int> Responsibles { get; set; }
}
