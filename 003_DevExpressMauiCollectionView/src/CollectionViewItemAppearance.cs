/*
 * All bindable properties are registered through one factory, and its change callback reports
 * every change to the attached owner by calling OnAppearanceChanged(false). The owner arrives
 * through the explicit IAppearanceElement Attach and leaves through Detach; until then, changes
 * reach no one. Defaults mark a value as unset: null for colors and font family, -1 for font size
 * and NaN sides for thicknesses. The selected-item subclass adds nothing, and the group subclass
 * adds CaptionMargin through the same factory, so it notifies too.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// The look of the default item views. Unset values fall back to the view's defaults
    /// (ZenbeDorActualAppearance); a change tells the owning view to redraw.
    /// </summary>
    public class CollectionViewItemAppearance : Element, IAppearanceElement {
        public static readonly BindableProperty BackgroundColorProperty = Create<Color>(nameof(BackgroundColor), null);
        public static readonly BindableProperty TextColorProperty = Create<Color>(nameof(TextColor), null);
        /// <summary>
        /// The negative default marks the size as unset; any set size replaces it.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = Create(nameof(FontSize), -1d);
        public static readonly BindableProperty FontFamilyProperty = Create<string>(nameof(FontFamily), null);
        public static readonly BindableProperty FontAttributesProperty = Create(nameof(FontAttributes), FontAttributes.None);
        /// <summary>
        /// Thickness(double.NaN) sets all four sides to NaN; NaN never equals itself, so checking
        /// for an unset padding needs double.IsNaN.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = Create(nameof(ContentPadding), new Thickness(double.NaN));

        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public Thickness ContentPadding { get => (Thickness)GetValue(ContentPaddingProperty); set => SetValue(ContentPaddingProperty, value); }

        /// <summary>
        /// Null before Attach and after Detach; the change callback uses ?. so changes made then
        /// are simply not reported.
        /// </summary>
        IAppearanceOwner owner;
        /// <summary>
        /// Explicit interface members, reachable only through an IAppearanceElement reference.
        /// </summary>
        void IAppearanceElement.Attach(IAppearanceOwner owner) => this.owner = owner;
        void IAppearanceElement.Detach() => owner = null;

        /// <summary>
        /// Protected so subclasses register through it; every property gets
        /// CollectionViewItemAppearance as its declaring type, and the callback's cast holds for
        /// subclass instances too.
        /// </summary>
        protected static BindableProperty Create<T>(string name, T defaultValue) {
            return BindableProperty.Create(name, typeof(T), typeof(CollectionViewItemAppearance), defaultValue,
                propertyChanged: (x, ov, nv) => ((CollectionViewItemAppearance)x).owner?.OnAppearanceChanged(false));
        }
    }
    public class CollectionViewSelectedItemAppearance : CollectionViewItemAppearance {
    }
    public class CollectionViewGroupItemAppearance : CollectionViewItemAppearance {
        /// <summary>
        /// Registered through Create, so a changed caption margin also tells the owner.
        /// </summary>
        public static readonly BindableProperty CaptionMarginProperty = Create(nameof(CaptionMargin), new Thickness(double.NaN));
        public Thickness CaptionMargin { get => (Thickness)GetValue(CaptionMarginProperty); set => SetValue(CaptionMarginProperty, value); }
    }
}
