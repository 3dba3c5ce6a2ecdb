/*
 * Lets a size be given as one number: a comma-free string such as "20" is parsed with the
 * invariant culture into a 20 by 20 Size, and anything else goes to the base converter.
 */
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Converters;
namespace DevExpress.Maui.Core.Internal {
	public class SizeWithSingleValueTypeConverter : SizeTypeConverter {
		public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) {
			if(value is string stringValue) {
				if(!stringValue.Contains(',')) {
					if(double.TryParse(stringValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var singleValue))
						return new Size(singleValue);
				}
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
