/*
 * Maps standard .NET date/time format specifiers to date-only patterns, and moves hour and minute
 * between nullable DateTime and TimeSpan values while keeping every other component from a
 * reference value.
 */
using System;

namespace DevExpress.Maui.Editors {
    public class DateTimeConverter {
        public static string ConvertToDateFormat(string originalFormat) {
            // A date-and-time specifier becomes a date-only one: for example "G" becomes the
            // short-date "d" and "F" the long-date "D". Any other string, including custom
            // patterns, is returned unchanged.
            switch(originalFormat) {
                case "O":
                case "o":
                case "s":
                case "u":
                    return "yyyy-MM-dd";
                case "G":
                case "g":
                case "t":
                    return "d";
                case "F":
                case "T":
                case "U":
                case "f":
                    return "D";
                case "R":
                case "r":
                    return "ddd, dd MMM yyyy";
                default:
                    return originalFormat;
            }
        }

        public static TimeSpan? TimeSpanFromTime(DateTime? time, TimeSpan referencedTimeSpan) {
            if(!time.HasValue)
                return null;
            // Only the hour and minute come from time. Example: time 14:35:50 with reference
            // 1.00:00:20.500 gives 1.14:35:20.500.
            return new TimeSpan(referencedTimeSpan.Days, time.Value.Hour, time.Value.Minute, referencedTimeSpan.Seconds, referencedTimeSpan.Milliseconds);
        }
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime referenceDate) {
            if(!timeSpan.HasValue)
                return null;
            // Only the hours and minutes come from timeSpan, and the date, second and millisecond
            // come from referenceDate, so a Days part of timeSpan is dropped.
            return new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, timeSpan.Value.Hours, timeSpan.Value.Minutes, referenceDate.Second, referenceDate.Millisecond);
        }
    }
}
