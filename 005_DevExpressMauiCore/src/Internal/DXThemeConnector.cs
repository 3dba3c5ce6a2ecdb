/*
 * Works out which Theme a control uses and notifies it through the callback: an explicit Theme
 * wins, then one built from ThemeSeedColor, then ThemeManager.Theme.
 */
using Microsoft.Maui.Graphics;
using System;
using DevExpress.Maui.Mvvm;
using DevExpress.Utils;

namespace DevExpress.Maui.Core.Internal {
	public class DXThemeConnector {
		Theme? theme;
		ThemeSeedColor? themeSeedColor;
		Theme actualTheme;
		Theme? themeFromThemeSeedColor;
		readonly Action onThemeChanged;

		public Theme? Theme {
			get => theme;
			set => SetPropertyHelper.Set(ref theme, value, () => Update(false));
		}
		public ThemeSeedColor? ThemeSeedColor {
			get => themeSeedColor;
			set => SetPropertyHelper.Set(ref themeSeedColor, value, OnThemeSeedColorChanged);
		}
		public Theme ActualTheme => actualTheme;
		Theme? ThemeFromThemeSeedColor {
			get => themeFromThemeSeedColor;
			set => SetPropertyHelper.Set(ref themeFromThemeSeedColor, value, () => Update(false));
		}
		public DXThemeConnector(Action onThemeChanged) {
			actualTheme = ThemeManager.Theme;
			// A global theme change forces the callback even when ActualTheme stays the same, such
			// as when Theme is set explicitly.
			ThemeManager.ThemeChangedWeakEvent += (s, e) => Update(true);
			this.onThemeChanged = onThemeChanged;
		}
		private void Update(bool force) {
			if(this.SetActualTheme(this.Theme ?? ThemeFromThemeSeedColor ?? ThemeManager.Theme) || force)
				onThemeChanged();
		}
		void OnThemeSeedColorChanged() {
			// Assigning the new Theme goes through the ThemeFromThemeSeedColor setter, which runs
			// Update.
			ThemeFromThemeSeedColor = ThemeSeedColor.HasValue ? new Theme(ThemeSeedColor.Value) : null;
		}
		bool SetActualTheme(Theme value) => SetPropertyHelper.Set(ref actualTheme, value);
	}
}
