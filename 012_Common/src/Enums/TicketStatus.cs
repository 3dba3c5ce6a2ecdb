namespace Common.Enums
{
    /// <summary>
    /// These are implicit values 0 to 5 in the order written. Tested (5) comes after Closed (4)
    /// numerically, so comparing statuses with &lt; or &gt; does not follow the workflow.
    /// </summary>
    public enum TicketStatus
    {
        /// <summary>
        /// Новая
        /// </summary>
        New,

        /// <summary>
        /// На тестовом стенде
        /// </summary>
        Test,

        /// <summary>
        /// На доработках
        /// </summary>
        NeedWorks,

        /// <summary>
        /// Выполнено
        /// </summary>
        Done,

        /// <summary>
        /// Закрыто
        /// </summary>
        Closed,

        /// <summary>
        /// На боевом стенде
        /// </summary>
        Tested
    }
}
