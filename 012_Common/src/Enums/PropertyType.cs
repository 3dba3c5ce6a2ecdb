using Common.Attributes;

namespace Common.Enums
{
    /// <summary>
    /// Тип имущества
    /// </summary>
    public enum PropertyType
    {
        /// <summary>
        /// Собственность
        /// </summary>
        [ColorCode("90ee90")]
        Private = 1,
        /// <summary>
        /// Несобственное
        /// </summary>
        [ColorCode("FF0000")]
        NonPrivate = 2,
        /// <summary>
        /// Неизвестно
        /// </summary>
        [ColorCode("ffd700")]
        Unknown = 3,
        /// <summary>
        /// Продано
        /// </summary>
        [ColorCode("8fbc8f")]
        Sold = 4,
        /// <summary>
        /// Не используется
        /// </summary>
        [ColorCode("000000")]
        NotUse = 5,
    }
}
