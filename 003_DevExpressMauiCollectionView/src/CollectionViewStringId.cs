/*
 * Identifiers for Outlook intervals and month, year and group caption display formats.
 */
namespace DevExpress.Maui.CollectionView {
	public enum CollectionViewStringId {
		OutlookIntervals,
		GroupIntervalMonthDisplayFormat,
		GroupIntervalYearDisplayFormat,
		GroupCaptionDisplayFormat,
	}
}
