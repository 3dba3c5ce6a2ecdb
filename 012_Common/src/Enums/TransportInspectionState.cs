using Common.Attributes;

namespace Common.Enums
{
    /// <summary>
    /// Статус визита осмотра ТС
    /// </summary>
    public enum TransportInspectionState
    {
        /// <summary>
        /// Запланирован
        /// </summary>
        [ColorCode("bfe2ed")]
        Planned = 0,
        /// <summary>
        /// Пропущен
        /// </summary>
        [ColorCode("ffc0cb")]
        Skipped = 1,
        /// <summary>
        /// Пройден
        /// </summary>
        [ColorCode("90ee90")]
        Complete = 2,
    }
}
