/*
 * Readiness states for starred fields. Yes, InProcess and No carry colour codes and EnumOrder
 * ranks 1–3, which reverse their numeric values 2, 1 and 0.
 */
using Common.Attributes;
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum StarredFieldsReady
    {
        /// <summary>
        /// Да
        /// </summary>
        [ColorCode("#90EE90"), EnumOrder(1)]
        Yes = 2,
        /// <summary>
        /// В Процессе
        /// </summary>
        [ColorCode("#ffff00"), EnumOrder(2)]
        InProcess = 1,
        /// <summary>
        /// Нет
        /// </summary>
        [ColorCode("#ffc0cb"), EnumOrder(3)]
        No = 0,
        /// <summary>
        /// Red through Orange, values 3–6, carry no attributes.
        /// </summary>
        Red = 3,
        Green = 4,
        LightBlue = 5,
        Orange = 6
    }
}
