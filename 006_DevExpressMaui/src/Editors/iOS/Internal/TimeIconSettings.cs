/*
 * Native DevExpress time-icon settings that set themselves as the tap delegate and pass taps to an
 * optional managed callback. Dispose detaches the delegate, drops the callback and disposes each
 * image in Images.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Foundation;
using UIKit;
using DevExpress.iOS.Editors;

namespace DevExpress.Maui.Editors.iOS.Internal {
    public class TimeIconSettings : DXTimeIconSettings, IDXIconTapDelegate {
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
        Func<bool> tapFunc;
        public TimeIconSettings() : this((Func<bool>)null) { }
        public TimeIconSettings(Action tapAction) : this(IconSettingsHelper.GetAction(tapAction)) { }
        public TimeIconSettings(Func<bool> tapFunc) {
            this.tapFunc = tapFunc;
            TapDelegate = this;
        }
        /// <summary>
        /// Images are disposed here, so these settings own them; the image count is read once
        /// before the loop.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                TapDelegate = null;
                tapFunc = null;
                for(int i = 0, count = (int)Images.Count; i < count; i++) Images[i].Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reports false when no callback exists, and otherwise whatever the callback returns.
        /// </summary>
        bool IDXIconTapDelegate.IconTapped(DXIconSettings settings) {
            return tapFunc != null && tapFunc();
        }
    }
}
