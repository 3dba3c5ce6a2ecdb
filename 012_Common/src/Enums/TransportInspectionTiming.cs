using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    /// <summary>
    /// Расписание осмотра ТС
    /// </summary>
    public enum TransportInspectionTiming
    {
        /// <summary>
        /// В начале
        /// </summary>
        [EnumOrder(3)]
        AtTheBeginning = 0,
        /// <summary>
        /// В конце
        /// </summary>
        [EnumOrder(1)]
        AtTheEnd = 1,
        /// <summary>
        /// В течении дня - 3 раза в день стоп-пойнт
        /// </summary>
        [EnumOrder(2)]
        DuringTheDay = 2,
    }
}
