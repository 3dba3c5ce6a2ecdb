/*
 * Base class for editor appearance types that adds a platform-dependent default chip font size.
 */
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Devices;

namespace DevExpress.Maui.Editors.Internal {
    public abstract class EditorsActualAppearance : ActualAppearanceBase {
        protected const double DefaultChipFontSizeForAndroid = 14;
        protected const double DefaultChipFontSizeForiOS = 15;
        protected EditorsActualAppearance(IAppearanceOwner owner) : base(owner) {
        }
        /// <summary>
        /// The size is 15 on iOS, and every other platform, not only Android, gets 14.
        /// </summary>
        protected double DefaultChipFontSize
            => DeviceInfo.Platform == DevicePlatform.iOS ? DefaultChipFontSizeForiOS : DefaultChipFontSizeForAndroid;
    }
}
