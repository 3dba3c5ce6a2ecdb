/*
 * Keeps a cached copy of the main display's metrics, refreshed from the device display's change
 * event and re-raised to subscribers, and derives sizes in device-independent units from it. The
 * static constructor binds to DeviceDisplay.Current, and a test hook can swap the source.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal;
public static class DisplayHelper {
	static IDeviceDisplay deviceDisplay;
	static DisplayInfo currentInfo;

	public static event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;
	public static DisplayOrientation Orientation => currentInfo.Orientation;
	public static double Density => currentInfo.Density;
	/// <summary>
	/// Pixels divided by density give device-independent units; for example, 1170 px at density 3
	/// is 390.
	/// </summary>
	public static double CurrentScreenWidth => currentInfo.Width / Density;
	public static double CurrentScreenHeight => currentInfo.Height / Density;

	public static Size DisplaySize {
		get {
			// Non-portrait orientations swap the two cached values.
			if(currentInfo.Orientation == DisplayOrientation.Portrait)
				return new Size(CurrentScreenWidth, CurrentScreenHeight);
			return new Size(CurrentScreenHeight, CurrentScreenWidth);
		}
	}
	static DisplayHelper() {
		SetDeviceDisplay(DeviceDisplay.Current);
	}
	static void SetDeviceDisplay(IDeviceDisplay x) {
		// Rebinding to the same display is ignored. Otherwise the old display's handler is removed
		// so change events are not received twice.
		if(x == deviceDisplay)
			return;
		if(deviceDisplay != null)
			deviceDisplay.MainDisplayInfoChanged -= OnMainDisplayInfoChanged;
		deviceDisplay = x;
		currentInfo = deviceDisplay.MainDisplayInfo;
		deviceDisplay.MainDisplayInfoChanged += OnMainDisplayInfoChanged;
	}
	static void OnMainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e) {
		currentInfo = e.DisplayInfo;
		MainDisplayInfoChanged?.Invoke(sender, e);
	}
	/// <summary>
	/// Null restores the real device display.
	/// </summary>
	internal static void TestSetDeviceDisplay(IDeviceDisplay x) {
		SetDeviceDisplay(x ?? DeviceDisplay.Current);
	}
	public static Thickness GetSafeAreaInsets()
	{
		// Reads the application delegate window's safe area on iOS 11 or later. Older systems get
		// a zero Thickness.
		if (UIKit.UIDevice.CurrentDevice.CheckSystemVersion(11, 0)) {
			var window = UIKit.UIApplication.SharedApplication.Delegate.GetWindow();
			return new Thickness(
				window.SafeAreaInsets.Left,
				window.SafeAreaInsets.Top,
				window.SafeAreaInsets.Right,
				window.SafeAreaInsets.Bottom);
		}

		return default;
	}
}
