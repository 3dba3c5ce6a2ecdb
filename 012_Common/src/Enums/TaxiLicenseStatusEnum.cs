namespace Common.Enums
{
    /// <summary>
    /// Статус подачи заявки на получение/переоформление лицензии.
    /// </summary>
    public enum TaxiLicenseStatusEnum
    {
        /// <summary>
        /// Получено
        /// </summary>
        Received = 1,
        /// <summary>
        /// Не подано
        /// </summary>
        NotFiled = 2,
        /// <summary>
        /// Подано
        /// </summary>
        Submitted = 3
    }
}
