namespace Common.Enums
{
    /// <summary>
    /// CreatedOn is 0, so an unset value filters by creation date.
    /// </summary>
    public enum TransportFailureDateType
    {
        /// <summary>
        /// По дате создания
        /// </summary>
       CreatedOn = 0,
        /// <summary>
        /// По дате исправления
        /// </summary>
        DateFixedOn = 1,
        /// <summary>
        /// По дате приоритетности
        /// </summary>
        RepairPriorityOn = 2,
    }
}
