using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core {
	public static class DXColor {
		/// <summary>
		/// "Not set": the control uses its own default colour.
		/// </summary>
		public static readonly Color Default = null;
		public static readonly Color NullColor = null;
		public static readonly Color Transparent = Colors.Transparent;
	}
}
