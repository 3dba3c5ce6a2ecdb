/*
 * Numeric order is No, Yes, Unknown, while the EnumOrder ranks are Yes, Unknown, No.
 */
using Common.Attributes;
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum YesNoUnknown
    {
        [EnumOrder(2), ColorCode("#ffc0cb")]
        No,

        [EnumOrder(0), ColorCode("#90EE90")]
        Yes,

        [EnumOrder(1), ColorCode("#ffff00")]
        Unknown
    }
}
