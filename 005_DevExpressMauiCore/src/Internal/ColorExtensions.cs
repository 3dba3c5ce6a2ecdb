namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Colour arithmetic the appearances use: a colour with another alpha, and one colour laid over another.
	/// </summary>
	public static class ColorExtensions {
		public static Color OverrideAlpha(this Color color, double alpha) => color?.WithAlpha((float)alpha);
		/// <summary>
		/// The colour seen where overlay (with its alpha) is drawn over color.
		/// </summary>
		public static Color Overlay(this Color color, Color overlay) {
			if(color == null || overlay == null)
				return overlay ?? color;
			float a = overlay.Alpha + color.Alpha * (1 - overlay.Alpha);
			if(a == 0)
				return Colors.Transparent;
			float Mix(float over, float under) => (over * overlay.Alpha + under * color.Alpha * (1 - overlay.Alpha)) / a;
			return new Color(Mix(overlay.Red, color.Red), Mix(overlay.Green, color.Green), Mix(overlay.Blue, color.Blue), a);
		}
	}
}
