/*
 * Five iOS editor icon-settings classes share one pattern: each wraps a native icon-settings base
 * and sends icon taps to an optional managed callback. The constructor stores the callback and
 * sets the instance as its own tap delegate, so native taps arrive at IconTapped.
 * IconSettingsHelper turns an Action into a Func<bool> that returns true after running it.
 * Disposal detaches the delegate, drops the callback and disposes each image before base disposal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DevExpress.iOS.Editors;
using Foundation;

namespace DevExpress.Maui.Editors.iOS.Internal {
	static class IconSettingsHelper {
		/// <summary>
		/// A null action gives a null Func, so settings built from it report every tap as
		/// unhandled.
		/// </summary>
		internal static Func<bool> GetAction(Action? action) {
			if(action == null)
				return null;
			// After the action runs, the wrapper returns true, which reports the tap as handled.
			return () => {
				action();
				return true;
			};
		}
	}
	public class DefaultIconSettings : DXDefaultIconSettings, IDXIconTapDelegate {
#pragma warning disable IDE0052
		/// <summary>
		/// Tap callback that IconTapped reads; null means taps return false. Disposal clears it.
		/// </summary>
		[UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
		Func<bool>? tapFunc;
#pragma warning restore IDE0052
		/// <summary>
		/// The cast selects the Func&lt;bool&gt; overload, because a bare null would be ambiguous
		/// between the Action and Func&lt;bool&gt; constructors.
		/// </summary>
		public DefaultIconSettings() : this((Func<bool>?)null) {
		}
		public DefaultIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) {
		}
		public DefaultIconSettings(Func<bool>? tapFunc) {
			this.tapFunc = tapFunc;
			// Setting the instance as its own delegate is what routes taps into IconTapped below.
			TapDelegate = this;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				// The delegate is detached before the callback is cleared and the images are
				// disposed.
				TapDelegate = null;
				tapFunc = null;
				// Count is read and cast to int once, and each image is disposed before base
				// disposal runs.
				for(int i = 0, count = (int)Images.Count; i < count; i++)
					Images[i].Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Returns false when no callback is set, and otherwise the callback's result, so an
		/// Action-based callback always yields true.
		/// </summary>
		bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) => tapFunc != null && tapFunc();
	}
	/// <summary>
	/// Same constructors, tap routing and disposal as DefaultIconSettings, built over
	/// DXErrorIconSettings.
	/// </summary>
	public class ErrorIconSettings : DXErrorIconSettings, IDXIconTapDelegate {
#pragma warning disable IDE0052
		[UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
		Func<bool>? tapFunc;
#pragma warning restore IDE0052
		public ErrorIconSettings() : this((Func<bool>?)null) {
		}
		public ErrorIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) {
		}
		public ErrorIconSettings(Func<bool>? tapFunc) {
			this.tapFunc = tapFunc;
			TapDelegate = this;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				TapDelegate = null;
				tapFunc = null;
				for(int i = 0, count = (int)Images.Count; i < count; i++)
					Images[i].Dispose();
			}
			base.Dispose(disposing);
		}
		bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) => tapFunc != null && tapFunc();
	}
	/// <summary>
	/// Same pattern, built over DXClearIconSettings.
	/// </summary>
	public class ClearIconSettings : DXClearIconSettings, IDXIconTapDelegate {
#pragma warning disable IDE0052
		[UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
		Func<bool>? tapFunc;
#pragma warning restore IDE0052
		public ClearIconSettings() : this((Func<bool>?)null) {
		}
		public ClearIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) {
		}
		public ClearIconSettings(Func<bool>? tapFunc) {
			this.tapFunc = tapFunc;
			TapDelegate = this;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				TapDelegate = null;
				tapFunc = null;
				for(int i = 0, count = (int)Images.Count; i < count; i++)
					Images[i].Dispose();
			}
			base.Dispose(disposing);
		}
		bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) => tapFunc != null && tapFunc();
	}
	/// <summary>
	/// Same pattern, built over DXPasswordIconSettings.
	/// </summary>
	public class PasswordIconSettings : DXPasswordIconSettings, IDXIconTapDelegate {
#pragma warning disable IDE0052
		[UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
		Func<bool>? tapFunc;
#pragma warning restore IDE0052
		public PasswordIconSettings() : this((Func<bool>?)null) {
		}
		public PasswordIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) {
		}
		public PasswordIconSettings(Func<bool>? tapFunc) {
			this.tapFunc = tapFunc;
			TapDelegate = this;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				TapDelegate = null;
				tapFunc = null;
				for(int i = 0, count = (int)Images.Count; i < count; i++)
					Images[i].Dispose();
			}
			base.Dispose(disposing);
		}
		bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) => tapFunc != null && tapFunc();
	}
	/// <summary>
	/// Same pattern, built over DXDateIconSettings.
	/// </summary>
	public class DateIconSettings : DXDateIconSettings, IDXIconTapDelegate {
#pragma warning disable IDE0052
		[UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
		Func<bool>? tapFunc;
#pragma warning restore IDE0052
		public DateIconSettings() : this((Func<bool>?)null) {
		}
		public DateIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) {
		}
		public DateIconSettings(Func<bool>? tapFunc) {
			this.tapFunc = tapFunc;
			TapDelegate = this;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				TapDelegate = null;
				tapFunc = null;
				for(int i = 0, count = (int)Images.Count; i < count; i++)
					Images[i].Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// As in the other classes, a tap is handled only when a callback exists and returns true.
		/// </summary>
		bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) => tapFunc != null && tapFunc();
	}
}
