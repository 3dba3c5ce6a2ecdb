/*
 * No is numeric 0, yet Yes takes EnumOrder rank 0.
 */
using CALVIREL.Common.Attributes;

namespace Common.Enums
{
    public enum YesNo
    {
        [EnumOrder(1)]
        No,

        [EnumOrder(0)]
        Yes
    }
}
