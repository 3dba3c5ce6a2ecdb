/*
 * Platform theme bridge holding system bar foregrounds, backgrounds and behavior, the system seed
 * color and whether themes reach the bars. Initialize, OnThemeChanged and UpdateSystemBars apply
 * state; SeedColorChanged reports seed updates.
 */
using System;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public interface IPlatformThemeManager {
        bool ApplyThemeToSystemBars { get; set; }
        AppTheme StatusBarForeground { get; set; }
        Color StatusBarBackground { get; set; }
        AppTheme NavigationBarForeground { get; set; }
        Color NavigationBarBackground { get; set; }
        HCTColorModel SystemSeedColor { get; set; }
        SystemBarBehavior CurrentSystemBarBehavior { get; set; }
        event EventHandler SeedColorChanged;
        void Initialize();
        void OnThemeChanged();
        void UpdateSystemBars();
    }
}
