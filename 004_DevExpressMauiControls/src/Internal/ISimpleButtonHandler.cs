/*
 * Handler contract for a button with one parameterless Map method per property, so each value must
 * come from the handler's own state. The methods cover normal, pressed and disabled colors for
 * background, text, border and icon, plus padding, corners, border thickness, icon layout, font,
 * shadow, ripple, enabled state, text, content and content alignment.
 */
using DXPublicAttribute = DevExpress.Utils.DXPublicAttribute;

namespace DevExpress.Maui.Controls.Internal {
    public interface ISimpleButtonHandler : Microsoft.Maui.IElementHandler {
        void MapBackgroundColor();
        void MapDisabledBackgroundColor();
        void MapPressedBackgroundColor();
        void MapTextColor();
        void MapDisabledTextColor();
        void MapPressedTextColor();
        void MapPadding();
        void MapBorderColor();
        void MapPressedBorderColor();
        void MapDisabledBorderColor();
        void MapCornerRadius();
        void MapBorderThickness();
        void MapCornerMode();
        void MapIcon();
        void MapIconColor();
        void MapPressedIconColor();
        void MapDisabledIconColor();
        void MapIconIndent();
        void MapIconVisible();
        void MapIconHorizontalPosition();
        void MapFontAttributes();
        void MapFontFamily();
        void MapFontSize();
        void MapShowShadow();
        void MapUseRippleEffect();
        void MapIsEnabled();
        void MapText();
        void MapContent();
        void MapHorizontalContentAlignment();
        void MapVerticalContentAlignment();
    }
}
