/*
 * Snaps lengths in device-independent units to whole physical pixels using DisplayHelper.Density,
 * unless EnableDpiCorrection is turned off.
 */
using System;
using CoreGraphics;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;

namespace DevExpress.Maui.Core.Internal {
	public static class DpiHelper {
		const double Small = 0.000001d;
		public static bool EnableDpiCorrection { get; set; } = true;
		/// <summary>
		/// The three methods ending in OnAndroid snap only when ON.iOS is false; otherwise they
		/// return x unchanged.
		/// </summary>
		public static double CeilByDpiOnAndroid(double x) {
			if(!ON.iOS)
				return CeilByDpi(x);
			return x;
		}
		public static double RoundByDpiOnAndroid(double x) {
			if(!ON.iOS)
				return RoundByDpi(x);
			return x;
		}
		public static double FloorByDpiOnAndroid(double x) {
			if(!ON.iOS)
				return FloorByDpi(x);
			return x;
		}
		public static double CeilByDpi(double x) {
			if(!EnableDpiCorrection)
				return x;
			var xPx = x * DisplayHelper.Density;
			// Values already on a pixel boundary are returned untouched. Otherwise, at density 3,
			// x = 10.5 is 31.5 px; the ceiling gives 32 px, so x becomes 10.5 + 0.5 / 3 ≈ 10.6667,
			// then loses Small.
			if(xPx % 1 == 0)
				return x;
			x -= (xPx - Math.Ceiling(xPx)) / DisplayHelper.Density;
			return MinusSmall(x);
		}
		public static double RoundByDpi(double x) {
			if(!EnableDpiCorrection)
				return x;
			var xPx = x * DisplayHelper.Density;
			if(xPx % 1 == 0)
				return x;
			x -= (xPx - Math.Round(xPx)) / DisplayHelper.Density;
			return MinusSmall(x);
		}
		public static double FloorByDpi(double x) {
			if(!EnableDpiCorrection)
				return x;
			var xPx = x * DisplayHelper.Density;
			if(xPx % 1 == 0)
				return x;
			x -= (xPx - Math.Floor(xPx)) / DisplayHelper.Density;
			return MinusSmall(x);
		}
		public static int ToPixels(double x) {
			var pixels = x * DisplayHelper.Density;
			// Fractions up to Small are truncated, and larger ones round up; for example, 31.5
			// becomes 32.
			if(pixels % 1 > Small)
				return (int)Math.Ceiling(pixels);
			return (int)pixels;
		}
		static double MinusSmall(double x) {
			// Values of 1 or less are left as they are, and larger ones lose Small (0.000001).
			if(x <= 1)
				return x;
			return x - Small;
		}
	}
}
