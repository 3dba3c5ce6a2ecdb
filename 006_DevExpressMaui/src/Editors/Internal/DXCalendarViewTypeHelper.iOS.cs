/*
 * Converts calendar view types between the MAUI DXCalendarViewType enum and the iOS native enum of
 * the same name. Two extension methods map Month, Year and Decade one to one in each direction.
 */
using System;

namespace DevExpress.Maui.Editors.Internal {
    static class DXCalendarViewTypeHelper {
        internal static DevExpress.iOS.Editors.DXCalendarViewType ToNative(this DXCalendarViewType viewType) {
            switch (viewType) {
                case DXCalendarViewType.Month: return DevExpress.iOS.Editors.DXCalendarViewType.Month;
                case DXCalendarViewType.Year: return DevExpress.iOS.Editors.DXCalendarViewType.Year;
                case DXCalendarViewType.Decade: return DevExpress.iOS.Editors.DXCalendarViewType.Decade;
                // Any other value, such as an integer cast to the enum, throws instead of falling
                // back to a default view.
                default: throw new ArgumentException($"Cannot convert the specified 'DXCalendarViewType' value.", nameof(viewType));
            }
        }

        /// <summary>
        /// Inverse of ToNative, so a round trip through both methods returns the starting value for
        /// the three mapped members.
        /// </summary>
        internal static DXCalendarViewType ToXF(this DevExpress.iOS.Editors.DXCalendarViewType viewType) {
            switch (viewType) {
                case DevExpress.iOS.Editors.DXCalendarViewType.Month: return DXCalendarViewType.Month;
                case DevExpress.iOS.Editors.DXCalendarViewType.Year: return DXCalendarViewType.Year;
                case DevExpress.iOS.Editors.DXCalendarViewType.Decade: return DXCalendarViewType.Decade;
                default: throw new ArgumentException($"Cannot convert the specified 'DXCalendarViewType' value.", nameof(viewType));
            }
        }
    }
}
