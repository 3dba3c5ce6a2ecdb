/*
 * Converts a string into a DataFormItemLength. A plain invariant-culture number gives an absolute
 * length, "*" gives one star, and "N*" gives N stars; anything else throws FormatException. For
 * example, "120" gives Absolute 120 and "2.5*" gives Star 2.5.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Maui.DataForm.Internal {
	public class DataFormItemLengthConverter : TypeConverter {
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object objectValue) {
			string value = (string)objectValue;
			if(value is null)
				return null;
			value = value.Trim();
			if(double.TryParse(
				value,
				NumberStyles.Number,
				CultureInfo.InvariantCulture,
				out var length
			))
				return Fixed(length);
			if(TryParse(value, out object result))
				return result;
			throw new FormatException();
		}
		protected object Fixed(double length) => new DataFormItemLength(length, DataFormItemLengthUnitType.Absolute);
		protected bool TryParse(string value, out object result) {
			if(string.Equals(value, "*", StringComparison.OrdinalIgnoreCase)) {
				result = new DataFormItemLength(1, DataFormItemLengthUnitType.Star);
				return true;
			}
			// NumberStyles.Number allows trailing spaces, so "3 *" parses as 3 stars after the
			// asterisk is cut off.
			if(value.EndsWith('*') &&
				double.TryParse(
					value.AsSpan(0, value.Length - 1),
					NumberStyles.Number,
					CultureInfo.InvariantCulture,
					out var starValue
				)
			) {
				result = new DataFormItemLength(starValue, DataFormItemLengthUnitType.Star);
				return true;
			}
			result = null;
			return false;
		}
	}
}
