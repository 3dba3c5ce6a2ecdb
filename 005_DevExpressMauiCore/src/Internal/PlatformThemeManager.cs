/*
 * Drives the iOS status bar style from the current theme. Changes to the bar behavior, the
 * apply-to-bars flag, the status bar foreground, or the theme run UpdateSystemBars.
 * UpdateSystemBars picks dark or light status bar content and tells the topmost presented view
 * controller to refresh its status bar appearance. The background and navigation bar properties
 * only store their values and trigger no update.
 */
using DevExpress.Maui.Core.iOS.Internal;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using UIKit;
namespace DevExpress.Maui.Core.Internal {
	public class PlatformThemeManager : IPlatformThemeManager {
		UIViewController rootViewController;
		/// <summary>
		/// The presented controller is looked up lazily and cached. While the lookup returns null
		/// nothing is cached, so each access retries until a controller exists.
		/// </summary>
		UIViewController RootViewController => rootViewController ??= CustomViewExtensions.FindPresentedViewController();
		SystemBarBehavior currentSystemBarBehavior;
		public SystemBarBehavior CurrentSystemBarBehavior {
			get => currentSystemBarBehavior;
			set {
				// Equal values return early, so assigning the same value again doesn't reapply the
				// status bar style.
				if(currentSystemBarBehavior == value)
					return;
				currentSystemBarBehavior = value;
				UpdateSystemBars();
			}
		}
		public event global::System.EventHandler SeedColorChanged;
		public bool ApplyThemeToSystemBars {
			get => applyThemeToSystemBars;
			set {
				if(applyThemeToSystemBars == value)
					return;
				applyThemeToSystemBars = value;
				UpdateSystemBars();
			}
		}
		public AppTheme StatusBarForeground {
			get => statusBarForeground;
			set {
				if(statusBarForeground == value)
					return;
				statusBarForeground = value;
				UpdateSystemBars();
			}
		}
		public Color StatusBarBackground {
			get => statusBarBackground;
			set => statusBarBackground = value;
		}
		public AppTheme NavigationBarForeground {
			get => navigationBarForeground;
			set => navigationBarForeground = value;
		}
		public Color NavigationBarBackground {
			get => navigationBarBackground;
			set => navigationBarBackground = value;
		}
		bool applyThemeToSystemBars;
		AppTheme statusBarForeground;
		Color statusBarBackground;
		AppTheme navigationBarForeground;
		Color navigationBarBackground;
		public void Initialize() {
		}
		public void OnThemeChanged() {
			UpdateSystemBars();
		}
		public void UpdateSystemBars() {
			if(RootViewController == null)
				return;
			// A behavior's own foreground wins. With no behavior, or a null value from it, the
			// global theme setting is used.
			var statusBarForeground = CurrentSystemBarBehavior?.StatusBarForeground ?? ThemeManager.StatusBarForeground;
			// Light maps to DarkContent and any other explicit value to LightContent. Unspecified
			// follows the theme, so a light theme gives DarkContent and a dark theme gives
			// LightContent.
			var systemStatusBarStyle =  statusBarForeground == AppTheme.Unspecified ? ThemeManager.IsLightTheme ? UIStatusBarStyle.DarkContent : UIStatusBarStyle.LightContent : statusBarForeground == AppTheme.Light ? UIStatusBarStyle.DarkContent : UIStatusBarStyle.LightContent;
			UIApplication.SharedApplication.SetStatusBarStyle(systemStatusBarStyle, true);
			// Asks the controller to re-query its status bar appearance so the new style shows.
			RootViewController.SetNeedsStatusBarAppearanceUpdate();
		}
	}
}
