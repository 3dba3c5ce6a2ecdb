namespace Common.Enums
{
    /// <summary>
    /// The numbering starts at 1, so default(RepairDateType) is 0 and is not a named member.
    /// </summary>
    public enum RepairDateType
    {
        /// <summary>
        /// По дате создания
        /// </summary>
        CreatedOn = 1,

        /// <summary>
        /// По дате недоступности
        /// </summary>
        Inaccessibility = 2,
    }
}
