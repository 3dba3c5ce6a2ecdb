/*
 * Extension methods that translate check-state and layout enums between MAUI and the native
 * editor. The nullable-bool conversions are inverse to each other. The enum mappings throw for any
 * value they do not list.
 */
using System;
using DevExpress.iOS.Editors;
using Microsoft.Maui;

namespace DevExpress.Maui.Editors.Internal {
	internal static class ValueConverters {
		public static DXCheckEditValue ToCheckEditValue(this bool? value) {
			// Null maps to Indeterminate, true to Checked, and false to Unchecked.
			if(value == null) return DXCheckEditValue.Indeterminate;
			return value.Value ? DXCheckEditValue.Checked : DXCheckEditValue.Unchecked;
		}
		/// <summary>
		/// Indeterminate, and any value other than Checked or Unchecked, falls to default and
		/// returns null.
		/// </summary>
		public static bool? ToNullableBool(this DXCheckEditValue value) {
			switch(value) {
				case DXCheckEditValue.Unchecked:
					return false;
				case DXCheckEditValue.Checked:
					return true;
				default:
					return null;
			}
		}

		/// <summary>
		/// Maps each position to the native value of the same name. An unlisted value, such as one
		/// cast from an integer, throws.
		/// </summary>
		public static DXCheckBoxPosition ToNative(this CheckBoxPosition value) {
			switch(value) {
				case CheckBoxPosition.Start:
					return DXCheckBoxPosition.Start;
				case CheckBoxPosition.End:
					return DXCheckBoxPosition.End;
				case CheckBoxPosition.Top:
					return DXCheckBoxPosition.Top;
				case CheckBoxPosition.Bottom:
					return DXCheckBoxPosition.Bottom;
				default:
					throw new ArgumentOutOfRangeException(nameof(value), "The specified value is not supported.");
			}
		}
		public static DXAlignment ToAlignment(this TextAlignment value) {
			switch(value) {
				case TextAlignment.Start:
					return DXAlignment.Start;
				case TextAlignment.Center:
					return DXAlignment.Center;
				case TextAlignment.End:
					return DXAlignment.End;
				default:
					throw new ArgumentOutOfRangeException(nameof(value), "The specified value is not supported.");
			}
		}
		/// <summary>
		/// Maps horizontal-style names onto vertical placement: Start becomes Top, Center stays
		/// Center, and End becomes Bottom.
		/// </summary>
		public static DXVerticalAlignment ToVerticalAlignment(this TextAlignment value) {
			switch(value) {
				case TextAlignment.Start:
					return DXVerticalAlignment.Top;
				case TextAlignment.Center:
					return DXVerticalAlignment.Center;
				case TextAlignment.End:
					return DXVerticalAlignment.Bottom;
				default:
					throw new ArgumentOutOfRangeException(nameof(value), "The specified value is not supported.");
			}
		}
	}
}
