/*
 * Builds themes from a seed colour and keeps the one the app uses. A Theme turns its seed into a
 * ColorScheme whose Primary is the seed itself. ThemeManager holds the current Theme in a static
 * field and raises ThemeChangedWeakEvent with no sender and empty arguments when a different one
 * is assigned, so listeners read the new value from ThemeManager.Theme.
 */
using System;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// The colours controls draw with: Primary comes from the seed colour, the neutral roles from the
	/// light baseline palette.
	/// </summary>
	public class ColorScheme {
		public ColorScheme(Color primary) { Primary = primary; }
		public Color Primary { get; }
		public Color OnPrimary { get; } = Color.FromArgb("#FFFFFF");
		public Color OnPrimaryContainer { get; } = Color.FromArgb("#4D3D75");
		public Color SecondaryContainer { get; } = Color.FromArgb("#E8DEF8");
		public Color OnSecondaryContainer { get; } = Color.FromArgb("#4A4458");
		public Color Surface { get; } = Color.FromArgb("#FDF7FF");
		public Color OnSurface { get; } = Color.FromArgb("#1D1B20");
		public Color SurfaceVariant { get; } = Color.FromArgb("#E7E0EB");
		public Color OnSurfaceVariant { get; } = Color.FromArgb("#49454E");
		public Color SurfaceContainerHighest { get; } = Color.FromArgb("#E6E0E9");
		public Color Outline { get; } = Color.FromArgb("#7A757F");
		public Color OutlineVariant { get; } = Color.FromArgb("#CAC4CF");
	}
	public class Theme {
		/// <summary>
		/// The enum value supplies the colour bits, and OR-ing in 0xFF000000 sets the top (alpha)
		/// byte so the colour is opaque: a value of 0x336699 becomes 0xFF336699.
		/// </summary>
		public Theme(ThemeSeedColor seedColor) : this(Color.FromUint(0xFF000000u | (uint)seedColor)) { }
		public Theme(Color seedColor) { SeedColor = seedColor; Scheme = new ColorScheme(seedColor); }
		public Color SeedColor { get; }
		public ColorScheme Scheme { get; }
	}
	/// <summary>
	/// The app-wide theme; setting it notifies every control through ThemeChangedWeakEvent.
	/// </summary>
	public static class ThemeManager {
		static Theme theme = new Theme(ThemeSeedColor.Purple);
		public static Theme Theme {
			get => theme;
			set {
				// Null is ignored, and so is assigning the current instance again, so the event
				// fires only for a different object. Theme has no equality of its own, so two
				// themes with the same seed still count as different.
				if(value == null || value == theme)
					return;
				theme = value;
				ThemeChangedWeakEvent?.Invoke(null, EventArgs.Empty);
			}
		}
		public static bool IsLightTheme => Application.Current?.RequestedTheme != AppTheme.Dark;
		public static AppTheme StatusBarForeground { get; set; } = AppTheme.Unspecified;
		public static event EventHandler ThemeChangedWeakEvent;
	}
}
