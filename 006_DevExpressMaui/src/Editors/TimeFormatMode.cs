/*
 * Hour display formats; HourFormat12 is zero, then 24-hour and Auto.
 */
namespace DevExpress.Maui.Editors {
	public enum TimeFormatMode {
		HourFormat12,
		HourFormat24,
		Auto
	}
}
