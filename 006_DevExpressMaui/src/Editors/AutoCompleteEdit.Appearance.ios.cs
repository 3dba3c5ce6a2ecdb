/*
 * Work out the values that auto-complete editors display on iOS. Each property passes GetValue a
 * property and a fallback taken from the current theme. The fallback is built again on every read,
 * and it is evaluated even when the property is set. The token edit reads its token values from
 * Element.TokenAppearance. Its fallbacks depend on BoxMode: Filled picks one set, and every other
 * mode picks the outlined set. Subclasses can replace those theme defaults by overriding the
 * protected virtual getters.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Editors {
    public class AutoCompleteEditBaseActualAppearance : ItemsEditBaseActualAppearance {
        internal AutoCompleteEditBaseActualAppearance(AutoCompleteEditBase owner) : base(owner) {
        }
        protected override AutoCompleteEditBase Element => (AutoCompleteEditBase)base.Element;
        public Color WaitIndicatorColor => GetValue(AutoCompleteEditBase.WaitIndicatorColorProperty, ThemeManager.Theme.Scheme.Primary);
        /// <summary>
        /// Falls back to the editor's ordinary icon color, so the submit icon matches the other
        /// icons unless it is set.
        /// </summary>
        public Color SubmitIconColor => GetValue(AutoCompleteEdit.SubmitIconColorProperty, IconColor);
    }
    public class AutoCompleteEditActualAppearance : AutoCompleteEditBaseActualAppearance {
        internal AutoCompleteEditActualAppearance(AutoCompleteEdit owner) : base(owner) {
        }
        /// <summary>
        /// Uses OnSurface at 38% opacity when disabled, like the other disabled colors in these
        /// appearance classes.
        /// </summary>
        public Color DisabledAffixColor => GetValue(AutoCompleteEdit.DisabledAffixColorProperty, ThemeManager.Theme.Scheme.OnSurface.OverrideAlpha(0.38d));
        public Color AffixColor => GetValue(AutoCompleteEdit.AffixColorProperty, ThemeManager.Theme.Scheme.Outline);
        public double AffixIndent => GetValue(AutoCompleteEdit.AffixIndentProperty, 4d);
        public double AffixFontSize => GetValue(AutoCompleteEdit.AffixFontSizeProperty, 16d);

        protected override AutoCompleteEdit Element => (AutoCompleteEdit)base.Element;
    }
    public class AutoCompleteTokenEditActualAppearance : AutoCompleteEditBaseActualAppearance {
        /// <summary>
        /// The GetToken* helpers return object, so these casts require overrides to return a real
        /// Color, or a boxed double for thickness. Returning an int such as 1 for thickness would
        /// throw InvalidCastException.
        /// </summary>
        public Color TokenTextColor => GetValue(Element.TokenAppearance, TokenAppearance.TextColorProperty, (Color)GetTokenTextColor());
        public Color TokenBackgroundColor => GetValue(Element.TokenAppearance, TokenAppearance.BackgroundColorProperty, (Color)GetTokenBackgroundColor());
        public Color TokenBorderColor => GetValue(Element.TokenAppearance, TokenAppearance.BorderColorProperty, (Color)GetTokenBorderColor());
        public Color TokenPressedBackgroundColor => GetValue(Element.TokenAppearance, TokenAppearance.PressedBackgroundColorProperty, (Color)GetTokenPressedBackgroundColor());
        public Color TokenPressedBorderColor => GetValue(Element.TokenAppearance, TokenAppearance.PressedBorderColorProperty, (Color)GetTokenPressedBorderColor());
        public double TokenBorderThickness => GetValue(Element.TokenAppearance, TokenAppearance.BorderThicknessProperty, (double)GetTokenBorderThickness());
        public Color TokenPressedTextColor => GetValue(Element.TokenAppearance, TokenAppearance.PressedTextColorProperty, (Color)GetTokenPressedTextColor());
        /// <summary>
        /// Uses a fixed radius of 8 for every box mode.
        /// </summary>
        public CornerRadius TokenCornerRadius => GetValue(Element.TokenAppearance, TokenAppearance.CornerRadiusProperty, new CornerRadius(8));
        public double TokenFontSize => GetValue(Element.TokenAppearance, TokenAppearance.FontSizeProperty, DefaultChipFontSize);
        public double TokenIconIndent => GetValue(Element.TokenAppearance, TokenAppearance.IconIndentProperty, 8d);
        public Color TokenIconColor => GetValue(Element.TokenAppearance, TokenAppearance.IconColorProperty, DXColor.Default);
        public Color TokenPressedIconColor => GetValue(Element.TokenAppearance, TokenAppearance.PressedIconColorProperty, DXColor.Default);
        /// <summary>
        /// A null fallback leaves the token font family unset.
        /// </summary>
        public string TokenFontFamily => GetValue(Element.TokenAppearance, TokenAppearance.FontFamilyProperty, default(string));
        /// <summary>
        /// Token text is bold unless the attributes are set.
        /// </summary>
        public Microsoft.Maui.Controls.FontAttributes TokenFontAttributes => GetValue(Element.TokenAppearance, TokenAppearance.FontAttributesProperty, Microsoft.Maui.Controls.FontAttributes.Bold);
        public Thickness TokenPadding => GetValue(Element.TokenAppearance, TokenAppearance.PaddingProperty, (Thickness)GetPadding());

        /// <summary>
        /// Filled background is SecondaryContainer overlaid with OnSecondaryContainer at 8%
        /// opacity; the pressed variant below uses 16%.
        /// </summary>
        protected virtual object GetFilledTokenBackgroundColor() => ThemeManager.Theme.Scheme.SecondaryContainer.Overlay(ThemeManager.Theme.Scheme.OnSecondaryContainer.OverrideAlpha(0.08));
        protected virtual object GetFilledTokenBorderColor() => Colors.Transparent;
        protected virtual object GetOutlinedTokenBackgroundColor() => Colors.Transparent;
        protected virtual object GetOutlinedTokenBorderColor() => ThemeManager.Theme.Scheme.Outline;
        protected virtual object GetFilledTokenPressedBackgroundColor() => ThemeManager.Theme.Scheme.SecondaryContainer.Overlay(ThemeManager.Theme.Scheme.OnSecondaryContainer.OverrideAlpha(0.16));
        protected virtual object GetFilledTokenPressedBorderColor() => Colors.Transparent;
        protected virtual object GetOutlinedTokenPressedBackgroundColor() => ThemeManager.Theme.Scheme.OnSurface.OverrideAlpha(0.12);
        protected virtual object GetOutlinedTokenPressedBorderColor() => ThemeManager.Theme.Scheme.Outline;
        /// <summary>
        /// Filled tokens have no border (0) and outlined tokens have a 1-unit border. Both values
        /// must stay boxed doubles for the cast in TokenBorderThickness.
        /// </summary>
        protected virtual object GetFilledTokenBorderThickness() => 0d;
        protected virtual object GetOutlinedTokenBorderThickness() => 1d;
        protected virtual object GetFilledTokenPressedTextColor() => ThemeManager.Theme.Scheme.OnSecondaryContainer;
        protected virtual object GetOutlinedTokenPressedTextColor() => ThemeManager.Theme.Scheme.OnSurfaceVariant;
        protected virtual object GetTokenRemoveIconColor() => ThemeManager.Theme.Scheme.OnSurfaceVariant;
        /// <summary>
        /// Both arguments are computed before the switch. Only BoxMode.Filled picks filledValue,
        /// and any other mode falls to outlinedValue.
        /// </summary>
        protected object GetBoxModeValue(object filledValue, object outlinedValue) => Element.BoxMode switch {
            BoxMode.Filled => filledValue,
            _ => outlinedValue,
        };

        /// <summary>
        /// Symmetric 12/6 padding when no leading icon is shown.
        /// </summary>
        private Thickness PaddingWithoutIcons => new(12, 6, 12, 6);
        /// <summary>
        /// Left padding shrinks to 4 so a leading icon sits close to the token edge.
        /// </summary>
        private Thickness PaddingWithCheckIcon => new(4, 6, 12, 6);

        object GetTokenTextColor() => GetBoxModeValue(ThemeManager.Theme.Scheme.OnSecondaryContainer, ThemeManager.Theme.Scheme.OnSurfaceVariant);
        object GetTokenBackgroundColor() => GetBoxModeValue(GetFilledTokenBackgroundColor(), GetOutlinedTokenBackgroundColor());
        object GetTokenBorderColor() => GetBoxModeValue(GetFilledTokenBorderColor(), GetOutlinedTokenBorderColor());
        object GetTokenPressedBackgroundColor() => GetBoxModeValue(GetFilledTokenPressedBackgroundColor(), GetOutlinedTokenPressedBackgroundColor());
        object GetTokenPressedBorderColor() => GetBoxModeValue(GetFilledTokenPressedBorderColor(), GetOutlinedTokenPressedBorderColor());
        object GetTokenPressedTextColor() => GetBoxModeValue(GetFilledTokenPressedTextColor(), GetOutlinedTokenPressedTextColor());
        object GetTokenBorderThickness() => GetBoxModeValue(GetFilledTokenBorderThickness(), GetOutlinedTokenBorderThickness());
        /// <summary>
        /// The left padding is 4 only when IsTokenIconVisible is true and IconMember is non-empty.
        /// If IconMember is empty, the padding is 12 even with the icon flag set.
        /// </summary>
        object GetPadding() => Element.IsTokenIconVisible && !string.IsNullOrEmpty(Element.IconMember) ? PaddingWithCheckIcon : PaddingWithoutIcons;

        internal AutoCompleteTokenEditActualAppearance(AutoCompleteTokenEdit owner) : base(owner) {
        }
        protected override AutoCompleteTokenEdit Element => (AutoCompleteTokenEdit)base.Element;
        /// <summary>
        /// Token editors hide the clear icon by default, unlike the base default.
        /// </summary>
        protected override Core.IconVisibility GetClearVisibilityDefaultValue() => Core.IconVisibility.Never;
    }
}
