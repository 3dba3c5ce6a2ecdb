using Common.Enums;

namespace Common.DTO;

/// <summary>
/// One fine as a table row. Each DataTablesColumn sets the column width, its filter kind and
/// whether it can be sorted. TableColumnHibernateMember names the member that sorting and filtering
/// run against, which can differ from the property. For example, FinePayStatusToString sorts on the
/// FinePayStatus member, so it orders by the enum, not by the text. CreatedOn carries the only Desc
/// column order, so newest fines come first.
/// </summary>
public class FineDto
{
    /// <summary>
    /// Создано
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineDateCreated, ColumnDirection = DataTablesOrderDir.Desc)]
    [DataTablesColumn(Ordering = true, Width = "90px", StandardFilter = StandardFilterTypeScript.SmartDate)]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Создан
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineCreatedBy)]
    [DataTablesColumn(Width = "150px", TableColumnHibernateMember = nameof(SecureUser.Name), TableColumnProperty = "CreatedByCard", LinkedTable = EntityType.User, SpecialFilter = SpecialFilterTypeScript.InputSearch, Ordering = true)]
    public string CreatedByCardUrlLink { get; set; }

    /// <summary>
    /// Документ
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineDocument)]
    [DataTablesColumn(Width = "90px", TableColumnHibernateMember = nameof(FineDocument.Number), TableColumnProperty = nameof(Document), LinkedTable = EntityType.Document, SpecialFilter = SpecialFilterTypeScript.NewMultiSelect2, Ordering = true)]
    public Document Document { get; set; }

    /// <summary>
    /// Сумма
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineSum)]
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Decimal, Ordering = true, TableColumnHibernateMember = nameof(FineDocument.Moneys))]
    public decimal? Sum { get; set; }

    /// <summary>
    /// Водитель
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineDriver)]
    [DataTablesColumn(Width = "120px", TableColumnHibernateMember = nameof(Employee.BriefCaption), TableColumnProperty = nameof(Driver), LinkedTable = EntityType.Driver, SpecialFilter = SpecialFilterTypeScript.NewMultiSelect2, Ordering = true)]
    public SimpleDto Driver { get; set; }

    /// <summary>
    /// Код оплаты
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.Text)]
    public string FinePayCode { get; set; }

    /// <summary>
    /// Статус оплаты Инзер
    /// </summary>
    [DataTablesColumn(Width = "150px", SpecialFilter = SpecialFilterTypeScript.Select2, TableColumnHibernateMember = nameof(FinePayStatus), Ordering = true)]
    public FinePayStatusEnum FinePayStatus { get; set; }

    /// <summary>
    /// Статус оплаты
    /// </summary>
    [DataTablesColumn(Width = "120px", Ordering = true, TableColumnHibernateMember = nameof(FinePayStatus))]
    public string FinePayStatusToString { get; set; }

    /// <summary>
    /// Дата оплаты
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.SmartDate, Ordering = true, TableColumnHibernateMember = nameof(PayedOn))]
    public DateTime? PayedOn { get; set; }

    /// <summary>
    /// Номер постановления
    /// </summary>
    [DataTablesColumn(Width = "170px", StandardFilter = StandardFilterTypeScript.Text)]
    public string NumberPostanovlenie { get; set; }

    /// <summary>
    /// Дата постановления
    /// </summary>
    [DataTablesColumn(Width = "130px", StandardFilter = StandardFilterTypeScript.SmartDate)]
    public DateTime? Date { get; set; }

    /// <summary>
    /// Номер документа
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.Integer)]
    public int? NumberDocument { get; set; }

    /// <summary>
    /// Регион
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.Text)]
    public string Region { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    [DataTablesColumn(Ordering = true, Width = "200px", StandardFilter = StandardFilterTypeScript.Text)]
    public string Reason { get; set; }

    /// <summary>
    /// Серия документа
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.Text)]
    public string DocumentSeries { get; set; }

    /// <summary>
    /// ДТП
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.RoadAccident)]
    [DataTablesColumn(Width = "100px", TableColumnHibernateMember = nameof(FineDocumentOriginal.RoadAccident), TableColumnProperty = nameof(RoadAccident), LinkedTable = EntityType.RoadAccident, SpecialFilter = SpecialFilterTypeScript.NewMultiSelect2, Ordering = true)]
    public SimpleDto RoadAccident { get; set; }

    /// <summary>
    /// Транспорт
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineVehicle)]
    [DataTablesColumn(Width = "120px", TableColumnHibernateMember = nameof(Vehicle.Name), TableColumnProperty = nameof(Vehicle), SpecialFilter = SpecialFilterTypeScript.NewMultiSelect2, Ordering = true)]
    public SimpleDto Vehicle { get; set; }

    /// <summary>
    /// Тип
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineType)]
    [DataTablesColumn(Width = "150px", SpecialFilter = SpecialFilterTypeScript.NewMultiSelect2, TableColumnHibernateMember = nameof(Employee.ShortName), TableColumnProperty = nameof(TypeFine), LinkedTable = EntityType.TypeFine, Ordering = true)]
    public SimpleDto TypeFine { get; set; }

    /// <summary>
    /// VIN Транспорта
    /// </summary>
    [DataTablesColumn(Width = "150px", StandardFilter = StandardFilterTypeScript.Text)]
    public string VehicleVin { get; set; }

    /// <summary>
    /// Марка Транспорта
    /// </summary>
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Text)]
    public string VehicleTransportModelTransportManufacturerName { get; set; }

    /// <summary>
    /// Модель Траснопорта
    /// </summary>
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Text)]
    public string VehicleTransportModelName { get; set; }

    /// <summary>
    /// Кузов Траснопорта
    /// </summary>
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Text)]
    public string VehicleTransportModelClusterTransportTransportCategoryName { get; set; }

    /// <summary>
    /// Тип ТС Транспорта
    /// </summary>
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Text, TableColumnHibernateMember = nameof(Vehicle.VehicleType), TableColumnProperty = nameof(TransportXmlExportImportDTO.TypesVehicle))]
    [DataTablesColumnOrder(Column = ColumnMapping.TransportType)]
    public string VehicleTransportModelTransportTypeName { get; set; }

    /// <summary>
    /// Город Транспорта
    /// </summary>
    [DataTablesColumn(Width = "120px", StandardFilter = StandardFilterTypeScript.Text)]
    public string VehicleLocationCityName { get; set; }

    /// <summary>
    /// Карточка водителя
    /// </summary>
    public string DriverCardUrlLink { get; set; }

    /// <summary>
    /// Дата решения о снижении
    /// </summary>
    [DataTablesColumn(Width = "130px", StandardFilter = StandardFilterTypeScript.SmartDate)]
    public DateTime? DecisionDate { get; set; }

    #region Driver

    /// <summary>
    /// Shares ColumnMapping.FineDriver with Driver. Its QueryProperty sends filtering and sorting
    /// to Driver.Id, not to a member named after this property. Sorting goes by Employee.ShortName.
    /// </summary>
    [DataTablesColumnOrder(Column = ColumnMapping.FineDriver)]
    [DataTablesColumn(Width = "200px", SpecialFilter = SpecialFilterTypeScript.Select2, TableColumnHibernateMember = nameof(Employee.ShortName), Ordering = true, QueryProperty = $"{nameof(Driver)}.Id")]
    public int? RideDriverId { get; set; }

    /// <summary>
    /// Has a text filter but no Ordering, so this column can be filtered but not sorted.
    /// </summary>
    [DataTablesColumn(Width = "160px", StandardFilter = StandardFilterTypeScript.Text)]
    public string RideDriverName { get; set; }

    /// <summary>
    /// Sortable but has no filter set.
    /// </summary>
    [DataTablesColumn(Ordering = true, Width = "200px")]
    public string RideDriverEntityLink { get; set; }

    /// <summary>
    /// Has a text filter and no Ordering, so it can be filtered but not sorted.
    /// </summary>
    [DataTablesColumn(Width = "100px", StandardFilter = StandardFilterTypeScript.Text)]
    public string DriverInitials { get; set; }
    #endregion Driver

}

/// <summary>
/// Per-vehicle summary of fines and their totals, serialized through FineTransportContext. Fines
/// starts as an empty list, so it is written as [] rather than left out when there are no fines.
/// </summary>
public class FineTransportDto
{
    /// <summary>
    /// Штрафы
    /// </summary>
    public List<FineDto> Fines { get; set; } = [];

    /// <summary>
    /// Starts as an empty object rather than null, so a fresh summary never has a null Transport.
    /// The JSON context leaves out only null references, so this object is always written, even
    /// when none of its members are set.
    /// </summary>
    public TransportXmlExportImportDTO Transport { get; set; } = new();

    /// <summary>
    /// The JSON context uses WhenWritingDefault, so a count of 0 is left out of the output rather
    /// than written as 0. Readers must treat a missing count as zero. The same applies to every int
    /// count below.
    /// </summary>
    public int CountFines { get; set; }

    public int CountDriverFines { get; set; }

    /// <summary>
    /// Количество выставленных компанией на сотрудников
    /// </summary>
    public int CompanyExposedFines { get; set; }

    /// <summary>
    /// Like the other counts, 0 here is indistinguishable in JSON from a value that was never set.
    /// </summary>
    public int CompanyPaidFines { get; set; }

    public int CompanyNotPaidFines { get; set; }

    public int CompanyNotPaidFinesFiveDaysAfterPayedOn { get; set; }

    public int CompanyNotPaidFinesFiveDaysAfter { get; set; }

    public int CompanyNotPaidFinesMoreTwentyDaysAfter { get; set; }

    public int CompanyNotPaidFinesMoreFiveDays { get; set; }

    /// <summary>
    /// Количество выставленных водителем на компанию
    /// </summary>
    public int CompanyExposedFinesDriver { get; set; }

    /// <summary>
    /// Общая сумма денег которые зачеркиваем в штрафах для расчетов
    /// </summary>
    public decimal? AllSumStrikethroughText { get; set; }

    /// <summary>
    /// Общая сумма денег которые зачеркиваем и не прошли модерацию
    /// </summary>
    public decimal? AllSumStrikethroughNoModText { get; set; }

    /// <summary>
    /// Сумма начисленных
    /// </summary>
    public decimal? SumAccrued { get; set; }

    /// <summary>
    /// Общая сумма денег для расчетов
    /// </summary>
    public decimal? SumNotPaidFines { get; set; }

    /// <summary>
    /// Общая сумма денег для расчетов для вывода на фронт
    /// </summary>
    public decimal? SumNotPaidFinesForFront { get; set; }

    /// <summary>
    /// Сумма денег за неоплаченные
    /// </summary>
    public decimal? SumUnPayedFines { get; set; }

    /// <summary>
    /// Cумма денег за оплаченные
    /// </summary>
    public decimal? SumPayedFines { get; set; }

    /// <summary>
    /// Сумма денег за скидки
    /// </summary>
    public decimal? SumDiscountFines { get; set; }

    /// <summary>
    /// Сумма денег за не модеррируемые
    /// </summary>
    public decimal? SumNotModerateFines { get; set; }

    /// <summary>
    /// Общая сумма денег которые мы зачеркиваем и сумма модерарованных положительно
    /// </summary>
    public decimal? SumModeratePositiveFinesStrikethroughText { get; set; }

    /// <summary>
    /// Общая сумма денег по штрафам водителей для расчетов
    /// </summary>
    public decimal? SumDriverNotPaidFines { get; set; }

    /// <summary>
    /// This is a nullable int, so its default is null, not 0. Null is left out of the JSON, but 0
    /// is written, so readers can tell "not set" from zero. The nullable decimal sums follow the
    /// same rule.
    /// </summary>
    public int? DebitorDaysMonth { get; set; }

    /// <summary>
    /// Same rule as above: 0 is serialized and null is omitted, so do not change this to a plain
    /// int without accepting that 0 will vanish from the output.
    /// </summary>
    public int? WhoPaysFine { get; set; }
}
