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
        Submitted = 3,
        /// <summary>
        /// Отправлено
        /// </summary>
        Sended = 4,
        /// <summary>
        /// Подано без даты внесения
        /// </summary>
        WithoutDateContribution = 5,
        /// <summary>
        /// Не отправлено
        /// </summary>
        NotSended = 6
    }
}
