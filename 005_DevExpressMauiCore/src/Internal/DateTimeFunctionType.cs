/*
 * Relative date anchors with explicit values 0 through 17; numbering does not follow chronological
 * order, so compare members by name rather than by numeric range.
 */
using DevExpress.Data.Filtering;

namespace DevExpress.Maui.Core.Internal {
    public enum DateTimeFunctionType {
        ThisYear = 0,
        ThisMonth = 1,
        LastWeek = 2,
        ThisWeek = 3,
        Yesterday = 4,
        Today = 5,
        Now = 6,
        Tomorrow = 7,
        DayAfterTomorrow = 8,
        NextWeek = 9,
        TwoWeeksAway = 10,
        NextMonth = 11,
        NextYear = 12,
        TwoMonthsAway = 13,
        TwoYearsAway = 14,
        LastMonth = 15,
        LastYear = 16,
        YearBeforeToday = 17,
    }
}
