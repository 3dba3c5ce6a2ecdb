namespace Common.Enums
{
    /// <summary>
    /// These are implicit values 0 and 1, and Gai is the default.
    /// </summary>
    public enum TypeOfFine
    {
        /// <summary>
        /// ГАИ
        /// </summary>
        Gai,

        /// <summary>
        /// Административный
        /// </summary>
        Administration,
        /// <summary>
        /// ГИБДД
        /// </summary>
        Gibdd,
        /// <summary>
        /// Камера
        /// </summary>
        Camera
    }
}
