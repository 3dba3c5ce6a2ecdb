/*
 * Ways to group rows by value, date, date part, letter or display text.
 */
namespace DevExpress.Maui.Core {
    public enum DataGroupInterval {
        Default = 0,
        Value = 1,
        Date = 2,
        DateMonth = 3,
        DateYear = 4,
        DateRange = 5,
        Alphabetical = 6,
        DisplayText = 7
    }
}
