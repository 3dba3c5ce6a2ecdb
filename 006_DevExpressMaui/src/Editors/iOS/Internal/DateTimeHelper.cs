/*
 * Converts between .NET DateTime and Foundation NSDate by counting seconds from the 2001-01-01 UTC
 * reference date; the nullable pair passes null through unchanged.
 */
using System;
using Foundation;
using UIKit;

namespace DevExpress.Maui.Editors.iOS.Internal {
    internal static class DateTimeHelper {
        public static NSDate ToNSDate(this DateTime dateTime) {
            // A value of Unspecified kind is read as local time before the cast.
            if(dateTime.Kind == DateTimeKind.Unspecified)
                dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Local);
            return (NSDate)dateTime;
        }
        public static DateTime? NSDateToDateTime(NSDate date) {
            if(date == null) return null;
            DateTime zero = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // For example, 86400 seconds gives 2001-01-02 00:00 UTC, which is then shifted to the
            // local zone.
            DateTime result = zero.AddSeconds(date.SecondsSinceReferenceDate);
            return result.ToLocalTime();
        }
        public static NSDate DateTimeToNSDate(DateTime? date) {
            if(date == null) return null;
            DateTime zero = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return NSDate.FromTimeIntervalSinceReferenceDate((date.Value.ToUniversalTime() - zero).TotalSeconds);
        }
    }
}
