namespace Common.Enums
{
    /// <summary>
    /// Тип даты для фильтрации осмотров ТС
    /// </summary>
    public enum TransportInspectionPeriodType
    {
        /// <summary>
        /// These start at 1, so 0 is not a valid choice.
        /// </summary>
        CreatedOn = 1,
        InspectionDate = 2,
    }
}
