/*
 * Carries one repair record as a flat set of auto-properties with no behaviour of its own, so it
 * holds no shared state and needs no order of calls. Related entities appear twice: as SimpleDto
 * references (vehicle, both employees, service point, status) and as flattened scalar copies whose
 * names chain the navigation path, such as
 * TransportVehicleTransportModelTransportManufacturerName. Several raw values have a string twin
 * (DateFrom and DateFromString, Duration and DurationToString, EntityType and EntityTypeToString)
 * that must be filled separately, since nothing here derives one from the other. The
 * System.ComponentModel attributes supply Russian captions, data types, groups and ordering. The
 * other attributes are metadata markers that this class never reads itself.
 */
using Common.Constants;
using Common.Enums;
using Common.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Ремонт
    /// </summary>
    [Generator]
    public class RepairDto
    {
        /// <summary>
        /// Номер интеграции
        /// </summary>
        [FillingProperty(ByExcelTable =true)]
        [DisplayName("Номер интеграции")]
        [FilterField(Ignore = true)]
        public string? Name { get; set; }

        /// <summary>
        /// Unlike the other link properties, this one has no JsonSetterEmptyAsNull,
        /// GeneratorJsUpdateable or FilterField marker. Any handling those markers select does not
        /// reach it. It also has no summary comment, so the DisplayName caption is its only label.
        /// </summary>
        [GeneratorTsDtoIgnore]
        [DisplayName("Ссылка на попап")]
        public string? EntityLinkForPopup { get; set; }

        /// <summary>
        /// Ссылка карточку создателя
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName,MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]
        [FilterField(Ignore = true)]
        [DisplayName("Карточка создателя")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? CreatedByCardUrlLink { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        [DataType(DataType.DateTime)]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Дата создания")]
        public DateTime CreatedOn {  get; set; }

        /// <summary>
        /// ТС
        /// </summary>
        [GeneratorTsDtoIgnore]
        [FilterField(Ignore =true)]
        [DisplayName("Транспортное средство")]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public SimpleDto TransportVehicle { get; set; }

        /// <summary>
        /// URL-ссылка на карточку ТС
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName, MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]
        [FilterField(Ignore = true)]
        [DisplayName("Карточка ТС")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? TransportVehicleEntityLink { get; set; }

        /// <summary>
        /// Цвет ТС
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Цвет ТС")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? TransportVehicleColorName { get; set; }

        /// <summary>
        /// Марка ТС
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Марка ТС")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? TransportVehicleModelName { get; set; }

        /// <summary>
        /// Номер ТС
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [DisplayName("Номер ТС")]
        public string? TransportVehicleNumber { get; set; }

        /// <summary>
        /// Номер ТС город
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Номер ТС город")]
        public string? TransportVehicleNumberCity { get; set; }

        /// <summary>
        /// Has no attributes at all, so it gets no caption or grouping, unlike the other vehicle
        /// fields. As a non-nullable int it defaults to 0 when never set. A value of 0 therefore
        /// cannot be told apart from a record where the seat count was never filled.
        /// </summary>
        public int TransportVehicleNumPlaces { get; set; }


        /// <summary>
        /// Сотрудник 1
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Сотрудник 1")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public SimpleDto FirstDriver { get; set; }

        /// <summary>
        /// Сотрудник 2
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Сотрудник 2")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public SimpleDto SecondDriver { get; set; }

        /// <summary>
        /// Карточка сотрудника 1
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName, MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]
        [FilterField(Ignore = true)]
        [DisplayName("Карточка сотрудника 1")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? FirstDriverCardUrlLink { get; set; }

        /// <summary>
        /// Карточка сотрудника 2
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName, MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]
        [FilterField(Ignore = true)]
        [DisplayName("Карточка сотрудника 2")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? SecondDriverCardUrlLink { get; set; }

        /// <summary>
        /// Тип транспорта и номер
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Тип транспорта и номер")]
        [FilterField(Ignore = true)]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? TransportVehicleTransportModelTransportTypeNameWithNumber { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Категория и номер")]
        [FilterField(Ignore = true)]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber { get; set; }

        /// <summary>
        /// Производитель
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Производитель")]
        [FilterField(Ignore = true)]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? TransportVehicleTransportModelTransportManufacturerName { get; set; }

        /// <summary>
        /// Город На балансе
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Город На балансе")]
        [FilterField(Ignore = true)]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? TransportVehicleLocationCityName { get; set; }

        /// <summary>
        /// Дата С
        /// </summary>
        [DataType(DataType.DateTime)]
        [GeneratorFormProps(Maskito = Consts.maskitoDateTimeOptions)]
        [GeneratorTSDRows(FormItemUIType = FormItemUIType.DateTime)]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Дата с")]
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Дата С строкой
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Дата с")]
        [FilterField(Ignore = true)]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? DateFromString { get; set; }

        /// <summary>
        /// Дата По
        /// </summary>
        [DataType(DataType.DateTime)]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [GeneratorFormProps(Maskito = Consts.maskitoDateTimeOptions)]
        [GeneratorTSDRows(FormItemUIType = FormItemUIType.DateTime)]
        [DisplayName("Дата по")]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Дата По строкой
        /// </summary>
        [GeneratorDtoNameField]
        [FilterField(Ignore = true)]
        [DisplayName("Дата по")]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public string? DateToString { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Описание")]
        [GeneratorDtoNameField]
        public string? Comment { get; set; }

        /// <summary>
        /// ОП
        /// </summary>
        [GeneratorTsDtoIgnore]
        [FilterField(Ignore = true)]
        [DisplayName("Пункт обслуживания")]
        [FindTableColumnSet(Ignore = true, IgnoreFiltering = true)]
        public SimpleDto RepairArea { get; set; }

        /// <summary>
        /// Ссылка на карточку ОП
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName, MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]
        [DisplayName("Карточка пункта обслуживания")]
        [FilterField(Ignore = true)]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? RepairAreaEntityLink { get; set; }

        /// <summary>
        /// Карточка ОП
        /// </summary>
        [JsonSetterEmptyAsNull]
        [GeneratorJsUpdateable(ServiceName = ModelConstantsNetFramework.serviceName, MethodName = nameof(ServiceMethodNamesConst.UpdateApi))]        
        [FilterField(Ignore = true)]
        [DisplayName("Карточка пункта обслуживания")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? RepairAreaNameOnlyLink { get; set; }

        /// <summary>
        /// Пункт обслуживания
        /// </summary>
        [GeneratorDtoNameField]
        [FillingProperty(ByExcelTable = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Пункт обслуживания")]
        public string? RepairAreaTypeRepairAreaName { get; set; }

        /// <summary>
        /// Пункт обслуживания
        /// </summary>
        [GeneratorDtoNameField]
        [DisplayName("Пункт обслуживания")]
        public int? RepairAreaTypeRepairAreaId { get; set; }

        /// <summary>
        /// Время ожидания ремонта
        /// </summary>
        [DataType(DataType.DateTime)]
        [RangeFilter(SetMaxPeriod = true)]
        [FilterField(Ignore = true)]
        [DisplayName("Время ожидания ремонта")]
        [PopoverTitle("Время ожидания ремонта")]
        [Display(GroupName = ColumnGroupNames.applyToWork,Order = 1002)]

        public bool DriverWaitRepair { get; set; }

        /// <summary>
        /// Text twin of the bool DriverWaitRepair. The class never sets it, so it stays null unless
        /// the code that builds the DTO writes it. Changing the bool alone leaves the old text in
        /// place, so both must be updated together.
        /// </summary>
        [GeneratorDtoNameField]
        public string? DriverWaitRepairToString { get; set; }

        /// <summary>
        /// ТС вернулся в работу
        /// </summary>
        [DataType(DataType.DateTime)]
        [RangeFilter(SetMaxPeriod = true)]
        [FilterField(Ignore = true)]
        [DisplayName("ТС вернулся в работу")]
        [PopoverTitle("ТС вернулся в работу")]
        [Display(GroupName = ColumnGroupNames.applyToWork)]
        public bool? VehicleReturnedToWork { get; set; }

        /// <summary>
        /// The source VehicleReturnedToWork is a bool?, so it has three states: true, false and
        /// null. Whoever fills this text must decide how to render null, or leave this property
        /// null too. Like the other ToString twins, it is marked GeneratorDtoNameField and is not
        /// computed here.
        /// </summary>
        [GeneratorDtoNameField]
        public string? VehicleReturnedToWorkToString { get; set; }

        /// <summary>
        /// Адрес ОП
        /// </summary>
        [FilterField(Filtrable = false)]
        [FillingProperty(ByExcelTable = true,ByEntity = true, TimeWorkNonMoscow = true)]
        [DisplayName("Адрес пункта обслуживания")]
        public string? RepairAreaAddress { get; set; }
        /// <summary>
        /// RepairAreaAddress, RepairAreaLatitude and RepairAreaLongitude are the only properties in
        /// the class whose FillingProperty sets ByEntity and TimeWorkNonMoscow in addition to
        /// ByExcelTable. Together they form one location block with identical filling flags. Null
        /// means no coordinate was supplied.
        /// </summary>
        [DisplayName("Широта")]
        [FillingProperty(ByExcelTable = true,ByEntity =true, TimeWorkNonMoscow = true)]
        public double? RepairAreaLatitude { get; set; }
        /// <summary>
        /// Latitude and longitude are independent nullable doubles, so one can be set while the
        /// other stays null. Code that needs a point must check both for null before using either.
        /// For example, latitude 55.75 with a null longitude is not a usable position.
        /// </summary>
        [DisplayName("Долгота")]
        [FillingProperty(ByExcelTable = true,ByEntity =true, TimeWorkNonMoscow = true)]
        public double? RepairAreaLongitude { get; set; }

        #region Время

        /// <summary>
        /// Has no attributes and no summary, so it gets no caption, and this class declares no unit
        /// for it. Being int?, null means no duration was recorded, which stays distinct from an
        /// explicit 0.
        /// </summary>
        public int? Duration { get; set; }
        /// <summary>
        /// Display text for Duration, filled independently of the numeric value. If Duration is
        /// null, this may still hold stale text unless the producer clears it as well.
        /// </summary>
        [GeneratorDtoNameField]
        public string? DurationToString { get; set; }
        #endregion

        #region Панель действий
        /// <summary>
        /// Non-nullable, so an unset count and a real count of zero both read as 0. This differs
        /// from VehicleMileage below, which is int? and can use null to mean unknown mileage.
        /// </summary>
        [DisplayName("Количество заказов-нарядов")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public int WorkOrdersCount { get; set; }

        /// <summary>
        /// Пробег ТС
        /// </summary>
        [DisplayName("Пробег ТС")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]        
        [FilterField(Ignore = true)]
        public int? VehicleMileage { get; set; }
        #endregion

        #region Статус

        /// <summary>
        /// Like TransportVehicle, FirstDriver, SecondDriver and RepairArea, this SimpleDto property
        /// has no initializer. It is null until assigned, even though it is declared without a
        /// question mark, so readers must null-check it. The flattened status fields that follow
        /// (name, pipeline name, colour, end flag, ids) are separate properties and are not read
        /// from this reference.
        /// </summary>
        [GeneratorTsDtoIgnore]
        [FilterField(Ignore =true)]
        [DisplayName("Статус")]
        public SimpleDto PipelineStatus { get; set; }

        /// <summary>
        /// Статус заявки
        /// </summary>
        [DisplayName("Статус")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        [GeneratorDtoNameField]
        [FilterField(Ignore = true)]
        public string? PipelineStatusName { get; set; }

        /// <summary>
        /// Воронка заявки
        /// </summary>
        [DisplayName("Воронка заявки")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        [GeneratorDtoNameField]
        [FilterField(Ignore = true)]
        public string? PipelineStatusPipelineName { get; set; }

        /// <summary>
        /// Цвет статуса
        /// </summary>
        [JsIgnore]
        [DisplayName("Цвет")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public string? PipelineStatusColorHex { get; set; }

        /// <summary>
        /// Финальный статус
        /// </summary>
        [JsIgnore]
        [DisplayName("Финальный статус")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public bool? PipelineStatusIsEnd { get; set; }


        /// <summary>
        /// A nullable id with a JsIgnore marker and no summary, shown in the servicesData group
        /// with the caption from DisplayName. Null means no status is attached. This differs from
        /// the PipelineStatus reference, which may still be set independently.
        /// </summary>
        [JsIgnore]
        [DisplayName("Ид статуса")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public int? PipelineStatusId { get; set; }

        /// <summary>
        /// Stored separately from PipelineStatusId, and nothing here checks that the status belongs
        /// to this pipeline. Code that changes one id must keep the other consistent. Its name
        /// drops the PipelineStatus prefix used by PipelineStatusPipelineName, so searches by that
        /// prefix will miss it.
        /// </summary>
        [JsIgnore]
        [DisplayName("Ид воронки")]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public int? PipelineId { get; set; }
        
        /// <summary>
        /// Сделать
        /// </summary>
        [GeneratorTsDtoIgnore]
        [JsIgnore]
        [DisplayName("Сделать")]
        public string? PipelineStatusToDo { get; set; }
        #endregion

        /// <summary>
        /// Nullable string with no attributes, so it carries no caption, group or markers. Its
        /// content is set entirely by whoever populates the DTO.
        /// </summary>
        public string? ShortCardView { get; set; }

        /// <summary>
        /// Qualified as Enums.EntityType, which resolves through the enclosing Common namespace to
        /// the Common.Enums type. Being a non-nullable enum, it defaults to the enum's zero value
        /// when not assigned. That default is indistinguishable from a deliberate choice of that
        /// member.
        /// </summary>
        [GeneratorTsDtoIgnore]        
        public Enums.EntityType EntityType { get; set; }

        /// <summary>
        /// Text form of EntityType, filled separately like the other ToString twins. It stays null
        /// even when EntityType holds its default value, so the enum and its text can disagree
        /// unless both are set together.
        /// </summary>
        [GeneratorDtoNameField]
        public string? EntityTypeToString { get; set; }

        /// <summary>
        /// Дата смены статуса
        /// </summary>
        [DataType(DataType.DateTime)]        
        [GeneratorFormProps(Maskito = Consts.maskitoDateTimeOptions)]
        [GeneratorTSDRows(FormItemUIType = FormItemUIType.DateTime)]
        [JsIgnore]
        [FilterField(ComparisonType.Range)]
        [Display(GroupName = DtoStaticGroupNames.servicesData, Order = 999, AutoGenerateField = true)]
        public DateTime? StatusChangedOn { get; set; }

        /// <summary>
        /// Автор смены статуса
        /// </summary>
        [DisplayName("Автор смены статуса")]
        public string? StatusChangedBy { get; set; }
    }
}
