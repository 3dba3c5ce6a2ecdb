namespace Common.Enums
{
    /// <summary>
    /// Тип даты для построения фильтров по датам или отображения дат в формах.
    /// </summary>
    public enum VehiclesAndDriversDateType
    {
        /// <summary>
        /// These numbers identify the date field and must stay stable. DatePurchase (1) and
        /// PurchaseDate (2) are distinct values, even though their names are close.
        /// </summary>
        DateCreate = 0,
        DatePurchase = 1,
        PurchaseDate = 2,
        DiagnosticCardEndDate = 3,
        OsagoEndDate = 4,
        OsgopEndDate = 5,
        CascoEndDate = 6,
        TachographCertificateEndDate = 7,
        FuelSensorInstallationDate = 8,
        EstimateDate = 9,
        MileageUpdateDate = 10,
        /// <summary>
        /// The Start* values come after the end-date values, so order by number does not pair each
        /// start date with its end date.
        /// </summary>
        StartDateOsago = 11,
        StartDateCasco = 12,
        StartDateOsgop = 13,
        DatePassport = 14,
        TaxiLicenseFilingDate = 15,
        TaxiLicenseDate = 16,

    }
}
