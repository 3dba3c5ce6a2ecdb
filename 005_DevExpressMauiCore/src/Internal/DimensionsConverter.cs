/*
 * Converts device-independent units to pixels via the main screen scale, truncating fractions.
 */
using UIKit;

namespace DevExpress.Maui.Core.Internal {
	public static class DimensionsConverter {
		public static int DipToPx(double dip) {
			var scale = (float)UIScreen.MainScreen.Scale;
			return (int)(dip * scale);
		}
	}
}
