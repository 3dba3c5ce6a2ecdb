/*
 * Turns values into display strings from a format that is either a bare specifier such as N2 or a
 * full pattern such as Total: {0:N2}. DisplayTextHelper is a lazily created single instance that
 * swallows formatting errors. FormatStringConverter is a binding converter that can run another
 * converter first and then formats with the binding culture.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Core.Internal {
	public class DisplayTextHelper {
		public static DisplayTextHelper Instance => instance ?? (instance = new DisplayTextHelper());
		static DisplayTextHelper instance; 
		DisplayTextHelper() {
		}
		public string GetDisplayText(string displayFormat, object value) {
			if (value == null)
				return string.Empty;
			string formatString = CreateFormatString(displayFormat);
			try {
				return string.Format(formatString, value);
			} catch {
				try {
					return value.ToString();
				}catch {
					return string.Empty;
				}
			}
		}
		public object Format(object value, string displayFormat) {
			try {
				if (string.IsNullOrEmpty(displayFormat))
					return value;
				return GetDisplayText(displayFormat, value);
			}catch {
				return value;
			}
		}
		/// <summary>
		/// Example: N2 becomes {0:N2}, so 3.14159 renders as 3.14 in the current culture. A pattern
		/// such as Total: {0} is kept as it is because a closing brace follows {0.
		/// </summary>
		string CreateFormatString(string displayFormat) {
			if (string.IsNullOrEmpty(displayFormat))
				return "{0}";
			int braceIndex = displayFormat.IndexOf("{0");
			if (braceIndex >= 0 && displayFormat.IndexOf('}') > braceIndex)
				return displayFormat;
			return "{0:" + displayFormat + "}";
		}
	}
	public class FormatStringConverter : IValueConverter {
		public static string GetDisplayFormat(string displayFormat) {
			if (string.IsNullOrEmpty(displayFormat)) 
				return string.Empty;
			string result = displayFormat;
			if (result.Contains('{')) 
				return result;
			return string.Format("{{0:{0}}}", result);
		}
		public static object GetFormattedValue(string formatString, object value, CultureInfo culture) {
			var displayFormat = GetDisplayFormat(formatString); 
			if (!string.IsNullOrEmpty(displayFormat)) 
				return string.Format(culture, displayFormat, value); 
			return value;
		}
		public FormatStringConverter() {
		}
		public FormatStringConverter(string formatString) {
			FormatString = formatString;
		}
		public IValueConverter Converter { get; set; }
		public string FormatString { get; set; }
		public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if(Converter != null) value = Converter.Convert(value, targetType, parameter, culture);
			// FormatString takes priority, and the binding's ConverterParameter is used as the
			// format only when FormatString is null.
			if(FormatString == null) return GetFormattedValue(parameter as string, value, culture);
			return GetFormattedValue(FormatString, value, culture);
		}
		public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
