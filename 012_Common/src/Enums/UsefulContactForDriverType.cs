namespace Common.Enums
{
    /// <summary>
    /// Тип полезного контакта для водителя.
    /// </summary>
    public enum UsefulContactForDriverType
    {
        /// <summary>
        /// Наши сотрудники
        /// </summary>
        OurEmployee,
        /// <summary>
        /// Производители автомобилей
        /// </summary>
        Producer,
        /// <summary>
        /// Прочее
        /// </summary>
        Other
    }
}
