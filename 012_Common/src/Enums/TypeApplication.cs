namespace Common.Enums
{
    /// <summary>
    /// Тип заявки для «Системы управления пассажироперевозками», или «СУПП».
    /// </summary>
    public enum TypeApplication
    {
        /// <summary>
        /// Клиентская заявка
        /// </summary>
        Client = 0,

        /// <summary>
        /// Заявка на перемещение
        /// </summary>
        Driver = 1,

        /// <summary>
        /// Заявка на аренду
        /// </summary>
        Rent = 2,

        /// <summary>
        /// Заявка на такси
        /// </summary>
        Taxi = 3
    }
}
