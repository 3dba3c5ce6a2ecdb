/*
 * Supplies localized group-format strings and value formatting for the collection view through one
 * shared instance. Each format property fetches its string from CollectionViewLocalizer on every
 * read, so nothing is cached here, and the two formatting methods hand their work to
 * DisplayTextHelper.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using DevExpress.Maui.Core.Internal;
	public class ListViewDisplayFormatProvider {
		static ListViewDisplayFormatProvider instance;
		public static ListViewDisplayFormatProvider Instance {
			// The instance is created on first access and reused afterwards; the constructor is
			// private, so this is the only way to get one.
			get { return instance ?? (instance = new ListViewDisplayFormatProvider()); }
		}
		ListViewDisplayFormatProvider() {
		}
		public string GroupIntervalMonthDisplayFormat {
			get { return CollectionViewLocalizer.GetString(CollectionViewStringId.GroupIntervalMonthDisplayFormat); }
		}
		public string GroupIntervalYearDisplayFormat {
			get { return CollectionViewLocalizer.GetString(CollectionViewStringId.GroupIntervalYearDisplayFormat); }
		}
		public string GroupCaptionDisplayFormat {
			get { return CollectionViewLocalizer.GetString(CollectionViewStringId.GroupCaptionDisplayFormat); }
		}
		public string OutlookIntervals {
			get { return CollectionViewLocalizer.GetString(CollectionViewStringId.OutlookIntervals); }
		}
		public string GetDisplayText(string displayFormat, object value) {
			return DisplayTextHelper.Instance.GetDisplayText(displayFormat, value);
		}
		/// <summary>
		/// Uses the same helper as GetDisplayText but takes the value first and returns an object
		/// rather than a string.
		/// </summary>
		public object Format(object value, string displayFormat) {
			return DisplayTextHelper.Instance.Format(value, displayFormat);
		}
		string CreateFormatString(string displayFormat) {
			if(string.IsNullOrEmpty(displayFormat)) {
				return "{0}";
			} else {
				var i = displayFormat.IndexOf("{0");
				if(i >= 0 && displayFormat.IndexOf('}') > i) {
					return displayFormat;
				}
				return "{0:" + displayFormat + "}";
			}
		}
	}
}
