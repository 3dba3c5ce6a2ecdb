namespace Common.Enums
{
    /// <summary>
    /// Values 1–5 match TicketType member for member, e.g. Bug is 1 in both. A cast between the two
    /// keeps the name only while they stay aligned.
    /// </summary>
    public enum EntityType
    {
        None = 0
        ,
        /// <summary>
        /// Дефект
        /// </summary>
        Bug = 1,
        /// <summary>
        /// Проект
        /// </summary>
        Project = 2,
        /// <summary>
        /// Задача
        /// </summary>
        Task = 3,
        /// <summary>
        /// Ошибка в задаче
        /// </summary>
        TaskError = 4,
        /// <summary>
        /// Группа тестов
        /// </summary>
        TestGroup = 5,
    }
}
