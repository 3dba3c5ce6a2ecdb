using System;

namespace DevExpress.Maui.Core.Internal;
/// <summary>
/// The plain part of the iOS-bound DisplayHelper.cs (left out: its GetSafeAreaInsets asks UIKit): a
/// copy of the main display info, refreshed only through the change event.
/// </summary>
public static class DisplayHelper {
	static IDeviceDisplay deviceDisplay;
	static DisplayInfo currentInfo;

	public static event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;
	public static DisplayOrientation Orientation => currentInfo.Orientation;
	public static double Density => currentInfo.Density;
	public static double CurrentScreenWidth => currentInfo.Width / Density;
	public static double CurrentScreenHeight => currentInfo.Height / Density;

	public static Size DisplaySize {
		get {
			if(currentInfo.Orientation == DisplayOrientation.Portrait)
				return new Size(CurrentScreenWidth, CurrentScreenHeight);
			return new Size(CurrentScreenHeight, CurrentScreenWidth);
		}
	}
	static DisplayHelper() {
		SetDeviceDisplay(DeviceDisplay.Current);
	}
	static void SetDeviceDisplay(IDeviceDisplay x) {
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
	internal static void TestSetDeviceDisplay(IDeviceDisplay x) {
		SetDeviceDisplay(x ?? DeviceDisplay.Current);
	}
}
