/*
 * Kinds of calendar cells: days, weekday names, months, years and header cells.
 */
using CoreGraphics;
using DevExpress.Maui.Editors.Internal;
using DevExpress.Maui.Editors.iOS.Internal;
using Microsoft.Maui.Graphics.Platform;
using UIKit;

namespace DevExpress.Maui.Editors.iOS.Internal {
    public enum DXCalendarCellType {
		Day,
		DayOfWeek,
		Month,
		Year,
		Header
	}
}
