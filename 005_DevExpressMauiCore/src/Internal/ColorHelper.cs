/*
 * Builds MAUI colors from byte channels, reordering alpha-first input or scaling a 0–1 alpha to a
 * byte.
 */
using Microsoft.Maui.Graphics;
using UIKit;

namespace DevExpress.Maui.Core.Internal {
	public static class ColorHelper {
		public static Color Argb(byte a, byte r, byte g, byte b) {
			return new Color(r, g, b, a);
		}
		public static Color Rgba(byte r, byte g, byte b, double a) {
			return new Color(r, g, b, (byte)(255 * a));
		}
	}
}
