namespace Common.Enums
{
    /// <summary>
    /// There are no explicit values, so the members are numbered 0 to 4 in the order written.
    /// Inserting or reordering members changes stored numbers.
    /// </summary>
    public enum RemunerationSystem
    {
        /// <summary>
        /// По договореннности
        /// </summary>
        ByAgreement,
        /// <summary>
        /// Оклад
        /// </summary>
        Salary,
        /// <summary>
        /// Оклад + доля в выручке
        /// </summary>
        SalaryVariablePart,
        /// <summary>
        /// Повременная
        /// </summary>
        TimeBased,
        /// <summary>
        /// Сдельная
        /// </summary>
        Piecework
    }
}
