namespace Common.Enums
{
    /// <summary>
    /// Values 1 and 2 are not used, and InsurancePolicy is 0, which is also the default of an unset
    /// field.
    /// </summary>
    public enum TransportDocumentType
    {
        /// <summary>
        /// Страховой полис
        /// </summary>
        InsurancePolicy = 0,
        /// <summary>
        /// Диагностическая карта
        /// </summary>
        DiagnosticCard = 3,
        /// <summary>
        /// Тахографы
        /// </summary>
        TachographCertificate = 4,
        /// <summary>
        /// Плановое ТО
        /// </summary>
        RegularMaintenance = 5,
    }
}
