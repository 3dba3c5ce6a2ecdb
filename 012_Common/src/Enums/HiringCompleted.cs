/*
 * Ways a hiring completes; numbering starts at 1, so the enum's default value 0 names no member.
 */
using System.Collections.Concurrent;

namespace Common.Enums
{
    public enum HiringCompleted
    {
        /// <summary>Одного Адаптационного дня</summary>
        OneDaysAdaptationCompleted = 1,

        /// <summary>Полного цикла</summary>
        AdaptationCycleHasBeenCompleted,

        /// <summary>Без</summary>
        WithoutAdaptation
    }
}
