/*
 * Work out the check box and label colors, padding, indent and font that a CheckEdit displays.
 * Each property returns GetValue for a CheckEdit property, with a fallback taken from the current
 * theme that is built again on every read. Checked, unchecked and disabled states each have their
 * own property.
 */
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Editors {
    public class CheckEditActualAppearance : EditorsActualAppearance {
        /// <summary>
        /// Fallback label font size used when LabelFontSizeProperty is unset.
        /// </summary>
        const double DefaultFontSize = 16d;

        internal CheckEditActualAppearance(CheckEdit owner) : base(owner) {

        }
        public Color CheckBoxColor => GetValue(CheckEdit.CheckBoxColorProperty, ThemeManager.Theme.Scheme.OnSurfaceVariant);
        public Color CheckedCheckBoxColor => GetValue(CheckEdit.CheckedCheckBoxColorProperty, ThemeManager.Theme.Scheme.Primary);
        /// <summary>
        /// Disabled check boxes use the same OnSurface color at 38% opacity whether checked or not,
        /// so by default the two states share one color when disabled.
        /// </summary>
        public Color DisabledCheckBoxColor => GetValue(CheckEdit.DisabledCheckBoxColorProperty, ThemeManager.Theme.Scheme.OnSurface.OverrideAlpha(0.38d));
        public Color DisabledCheckedCheckBoxColor => GetValue(CheckEdit.DisabledCheckedCheckBoxColorProperty, ThemeManager.Theme.Scheme.OnSurface.OverrideAlpha(0.38d));
        public Color LabelColor => GetValue(CheckEdit.LabelColorProperty, ThemeManager.Theme.Scheme.OnSurface);
        public Color DisabledLabelColor => GetValue(CheckEdit.DisabledLabelColorProperty, ThemeManager.Theme.Scheme.OnSurface.OverrideAlpha(0.38d));
        /// <summary>
        /// With no padding set, the editor has zero padding on all sides.
        /// </summary>
        public Thickness Padding => GetValue(CheckEdit.PaddingProperty, Thickness.Zero);
        /// <summary>
        /// Fallback gap of 8 between the check box and its label.
        /// </summary>
        public double CheckBoxIntent => GetValue(CheckEdit.CheckBoxIndentProperty, 8d);
        public string LabelFontFamily => GetValue(CheckEdit.LabelFontFamilyProperty, default(string));
        public double LabelFontSize => GetValue(CheckEdit.LabelFontSizeProperty, DefaultFontSize);

        protected override CheckEdit Element => (CheckEdit)base.Element;
    }

}
