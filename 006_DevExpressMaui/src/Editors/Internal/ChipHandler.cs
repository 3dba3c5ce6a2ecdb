/*
 * Keeps a native iOS DXChip in step with a MAUI Chip. UpdateValue is the single dispatch point:
 * each property name routes to code that reads the resolved ActualAppearance or the Element and
 * writes to one or more of the DXChip's eight per-state appearance objects, or to its icons,
 * padding, text or templated content. ConnectHandler sets the native delegate, subscribes to icon
 * changes and replays every public Chip property through AssignProperties; UpdateAll does the same
 * replay after the base update. Icons load asynchronously and are applied in a callback. Templated
 * content is tracked so that its measure invalidations make the chip recompute its platform size.
 * Most steps first return if the native view has already been disposed.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using Foundation;
using UIKit;
using CoreGraphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors.Internal {
    public class ChipHandler : DXViewHandler<Chip, DXChip> {
        /// <summary>
        /// One lock per handler, used only by OnContentMeasureInvalidated through
        /// DispatchLockedActionIfNotLocked when it dispatches the size-change call.
        /// </summary>
        readonly Locker locker_OnContentMeasureInvalidated = new Locker();
        /// <summary>
        /// MAUI element built from ContentTemplate, or null when there is no template. It is kept
        /// so its MeasureInvalidated subscription can be removed when it is replaced, and so
        /// IsEnabled can be copied to it.
        /// </summary>
        VisualElement content;
        /// <summary>
        /// Resolved appearance values. Colors, sizes, padding, corner radius and font family and
        /// size are read from here, while flags such as IsSelected or Text are read straight from
        /// Element.
        /// </summary>
        ChipActualAppearance ActualAppearance { get => Element.ActualAppearance; }

        /// <summary>
        /// Names with no case fall through to the base handler. AssignProperties calls this for
        /// every public Chip property, so each case must cope with running before related native
        /// objects exist; that is why the icon color cases skip when the icon object is null.
        /// </summary>
        public override void UpdateValue(string propertyName) {
            // After disposal no update touches Control.
            if(IsPlatformViewDisposed())
                return;
            switch(propertyName) {
                case "IsVisible":
                    UpdateVisibility();
                    break;
                case "BorderThickness":
                    AssignBorderThickness();
                    break;
                case "CornerRadius":
                    AssignCornerRadius();
                    break;
                case "BackgroundColor":
                    // Only the normal state gets this color; the selected, pressed and disabled
                    // states are set by their own cases.
                    Control.NormalAppearance.BackgroundColor = ActualAppearance.BackgroundColor.ToUIColorDX();
                    break;
                case "TextColor":
                    Control.NormalAppearance.TextColor = ActualAppearance.TextColor.ToUIColorDX();
                    break;
                case "BorderColor":
                    Control.NormalAppearance.BorderColor = ActualAppearance.BorderColor.ToUIColorDX();
                    break;
                case "IconColor":
                    // A color that arrives while Icon is null is dropped, not stored; it reaches
                    // the icon only when this case runs again, for example through
                    // AssignProperties.
                    if(Control.Icon == null) break;
                    Control.Icon.IconColor = ActualAppearance.IconColor.ToIconUIColorDX();
                    break;
                case "CheckIconColor":
                    if(Control.CheckedIcon == null) break;
                    Control.CheckedIcon.IconColor = ActualAppearance.CheckIconColor.ToIconUIColorDX();
                    // The check icon color also fills its focused slot, so the check icon keeps
                    // one color when the chip is focused.
                    Control.CheckedIcon.FocusedIconColor = ActualAppearance.CheckIconColor.ToIconUIColorDX();
                    break;
                case "RemoveIconColor":
                    if(Control.ClearIcon == null) break;
                    Control.ClearIcon.IconColor = ActualAppearance.RemoveIconColor.ToIconUIColorDX();
                    break;
                case "DisabledBackgroundColor":
                    Control.NormalDisabledAppearance.BackgroundColor = ActualAppearance.DisabledBackgroundColor.ToUIColorDX();
                    break;
                case "DisabledTextColor":
                    Control.NormalDisabledAppearance.TextColor = ActualAppearance.DisabledTextColor.ToUIColorDX();
                    break;
                case "DisabledBorderColor":
                    Control.NormalDisabledAppearance.BorderColor = ActualAppearance.DisabledBorderColor.ToUIColorDX();
                    break;
                case "DisabledIconColor":
                    if(Control.Icon == null) break;
                    Control.Icon.DisabledIconColor = ActualAppearance.DisabledIconColor.ToIconUIColorDX();
                    break;
                case "DisabledCheckIconColor":
                    if(Control.CheckedIcon == null) break;
                    Control.CheckedIcon.DisabledIconColor = ActualAppearance.DisabledCheckIconColor.ToIconUIColorDX();
                    // One color fills both disabled slots, so a disabled check icon looks the same
                    // whether or not the chip is selected.
                    Control.CheckedIcon.SelectedDisabledIconColor = ActualAppearance.DisabledCheckIconColor.ToIconUIColorDX();
                    break;
                case "DisabledRemoveIconColor":
                    if(Control.ClearIcon == null) break;
                    Control.ClearIcon.DisabledIconColor = ActualAppearance.DisabledRemoveIconColor.ToIconUIColorDX();
                    break;
                case "PressedBackgroundColor":
                    Control.NormalPressedAppearance.BackgroundColor = ActualAppearance.PressedBackgroundColor.ToUIColorDX();
                    // Pressed colors go to both the normal and the selected pressed appearances,
                    // so a press looks the same regardless of selection.
                    Control.SelectedPressedAppearance.BackgroundColor = ActualAppearance.PressedBackgroundColor.ToUIColorDX();
                    break;
                case "PressedTextColor":
                    Control.NormalPressedAppearance.TextColor = ActualAppearance.PressedTextColor.ToUIColorDX();
                    Control.SelectedPressedAppearance.TextColor = ActualAppearance.PressedTextColor.ToUIColorDX();
                    break;
                case "PressedBorderColor":
                    Control.NormalPressedAppearance.BorderColor = ActualAppearance.PressedBorderColor.ToUIColorDX();
                    Control.SelectedPressedAppearance.BorderColor = ActualAppearance.PressedBorderColor.ToUIColorDX();
                    break;
                case "PressedIconColor":
                    if(Control.Icon == null) break;
                    Control.Icon.PressedIconColor = ActualAppearance.PressedIconColor.ToIconUIColorDX();
                    break;
                case "PressedCheckIconColor":
                    if(Control.CheckedIcon == null) break;
                    Control.CheckedIcon.PressedIconColor = ActualAppearance.PressedCheckIconColor.ToIconUIColorDX();
                    break;
                case "PressedRemoveIconColor":
                    if(Control.ClearIcon == null) break;
                    Control.ClearIcon.PressedIconColor = ActualAppearance.PressedRemoveIconColor.ToIconUIColorDX();
                    break;
                case "SelectedBackgroundColor":
                    Control.SelectedAppearance.BackgroundColor = ActualAppearance.SelectedBackgroundColor.ToUIColorDX();
                    // Selected colors are written to both SelectedAppearance and
                    // SelectedFocusedAppearance.
                    Control.SelectedFocusedAppearance.BackgroundColor = ActualAppearance.SelectedBackgroundColor.ToUIColorDX();
                    break;
                case "SelectedTextColor":
                    Control.SelectedAppearance.TextColor = ActualAppearance.SelectedTextColor.ToUIColorDX();
                    Control.SelectedFocusedAppearance.TextColor = ActualAppearance.SelectedTextColor.ToUIColorDX();
                    break;
                case "SelectedBorderColor":
                    Control.SelectedAppearance.BorderColor = ActualAppearance.SelectedBorderColor.ToUIColorDX();
                    Control.SelectedFocusedAppearance.BorderColor = ActualAppearance.SelectedBorderColor.ToUIColorDX();
                    break;
                case "SelectedIconColor":
                    if(Control.Icon == null) break;
                    // SelectedIconColor is stored in the icon's FocusedIconColor slot, not a
                    // selected slot.
                    Control.Icon.FocusedIconColor = ActualAppearance.SelectedIconColor.ToIconUIColorDX();
                    break;
                case "SelectedRemoveIconColor":
                    if(Control.ClearIcon == null) break;
                    Control.ClearIcon.FocusedIconColor = ActualAppearance.SelectedRemoveIconColor.ToIconUIColorDX();
                    break;
                case "SelectedDisabledBackgroundColor":
                    Control.SelectedDisabledAppearance.BackgroundColor = ActualAppearance.SelectedDisabledBackgroundColor.ToUIColorDX();
                    break;
                case "SelectedDisabledTextColor":
                    Control.SelectedDisabledAppearance.TextColor = ActualAppearance.SelectedDisabledTextColor.ToUIColorDX();
                    break;
                case "SelectedDisabledBorderColor":
                    Control.SelectedDisabledAppearance.BorderColor = ActualAppearance.SelectedDisabledBorderColor.ToUIColorDX();
                    break;
                case "SelectedDisabledIconColor":
                    if(Control.Icon == null) break;
                    Control.Icon.SelectedDisabledIconColor = ActualAppearance.SelectedDisabledIconColor.ToIconUIColorDX();
                    break;
                case "SelectedDisabledRemoveIconColor":
                    if(Control.ClearIcon == null) break;
                    Control.ClearIcon.SelectedDisabledIconColor = ActualAppearance.SelectedDisabledRemoveIconColor.ToIconUIColorDX();
                    break;
                // All four font properties rebuild the whole font, because one UIFont is composed
                // from all of them.
                case "FontAttributes":
                case "FontAutoScalingEnabled":
                case "FontFamily":
                case "FontSize":
                    UpdateFonts();
                    break;
                case "UseRippleEffect":
                    Control.AllowRippleEffect = Element.UseRippleEffect;
                    break;
                case "Padding":
                    AssignPadding();
                    break;
                case "Text":
                    // A null Text becomes an empty native string.
                    Control.Text = new NSString(Element.Text ?? string.Empty);
                    break;
                // A change to the template or the binding context rebuilds the content, because
                // the view is created from the template for the current BindingContext.
                case "ContentTemplate":
                case "BindingContext":
                    AssignContent();
                    break;
                case "IconIndent":
                    // The leading icon and the clear icon share one indent value.
                    Control.IconIndent = (NFloat)ActualAppearance.IconIndent;
                    Control.ClearIconIndent = (NFloat)ActualAppearance.IconIndent;
                    break;
                case "Icon":
                    AssignIcon();
                    break;
                case "RemoveIcon":
                    AssignRemoveIcon();
                    break;
                case "CheckIcon":
                    AssignCheckIcon();
                    break;
                // Padding is pushed again after each of these toggles. AssignPadding re-reads
                // ActualAppearance.Padding every time, so any padding that follows these states is
                // picked up.
                case "IsSelected":
                    Control.IsSelected = Element.IsSelected;
                    AssignPadding();
                    break;
                case "IsIconVisible":
                    // The icon is shown only if it is requested and an Icon is set; AssignIcon
                    // later recomputes this from the loaded image.
                    Control.IsIconVisible = Element.IsIconVisible && Element.Icon is not null;
                    AssignPadding();
                    break;
                case "IsRemoveIconVisible":
                    Control.IsClearIconVisible = Element.IsRemoveIconVisible;
                    AssignPadding();
                    break;
                case "IsCheckIconVisible":
                    Control.IsCheckedIconVisible = Element.IsCheckIconVisible;
                    AssignPadding();
                    break;
                case "RoundedIcon":
                    Control.AllowRoundedIcon = Element.RoundedIcon;
                    break;
                case "IconSize":
                    Control.IconSize = new CGSize(ActualAppearance.IconSize.Width, ActualAppearance.IconSize.Height);
                    break;
                case "VerticalContentAlignment":
                    // Start maps to Top and End to Bottom; Center and any other value map to
                    // Center. Horizontal alignment below follows the same pattern with Left and
                    // Right.
                    Control.ContentVerticalAlignment = Element.VerticalContentAlignment switch {
                        TextAlignment.Start => DXVerticalAlignment.Top,
                        TextAlignment.End => DXVerticalAlignment.Bottom,
                        TextAlignment.Center => DXVerticalAlignment.Center,
                        _ => DXVerticalAlignment.Center
                    };
                    break;
                case "HorizontalContentAlignment":
                    Control.ContentHorizontalAlignment = Element.HorizontalContentAlignment switch {
                        TextAlignment.Start => DXHorizontalAlignment.Left,
                        TextAlignment.End => DXHorizontalAlignment.Right,
                        TextAlignment.Center => DXHorizontalAlignment.Center,
                        _ => DXHorizontalAlignment.Center
                    };
                    break;
                // The base handler applies IsEnabled to the native view. The templated content is
                // a separate MAUI element, so it is given the same value here.
                case "IsEnabled":
                    base.UpdateValue(propertyName);
                    if(content is null)
                        break;
                    content.IsEnabled = ((VisualElement)Element).IsEnabled;
                    break;
                default:
                    base.UpdateValue(propertyName);
                    break;
            }
        }
        /// <summary>
        /// The base handler updates first, then every Chip property is replayed.
        /// </summary>
        protected override void UpdateAll() {
            if(IsPlatformViewDisposed())
                return;
            base.UpdateAll();
            AssignProperties();
        }
        /// <summary>
        /// Builds a regular-weight, default-slant font from the resolved family and size, applies
        /// Element.FontAttributes through WithAttributes, converts it with Element, and assigns
        /// that one UIFont to all eight state appearances.
        /// </summary>
        void UpdateFonts() {
            UIFont font = Microsoft.Maui.Controls.FontExtensions.WithAttributes(Microsoft.Maui.Font.OfSize(ActualAppearance.FontFamily, ActualAppearance.FontSize, Microsoft.Maui.FontWeight.Regular, Microsoft.Maui.FontSlant.Default, Element.FontAutoScalingEnabled), Element.FontAttributes).ConvertToUIFont(Element);
            Control.NormalAppearance.Font = font;
            Control.NormalFocusedAppearance.Font = font;
            Control.NormalPressedAppearance.Font = font;
            Control.NormalDisabledAppearance.Font = font;
            Control.SelectedAppearance.Font = font;
            Control.SelectedFocusedAppearance.Font = font;
            Control.SelectedPressedAppearance.Font = font;
            Control.SelectedDisabledAppearance.Font = font;
        }
        protected override DXChip CreateNativeView() => new DXChip();
        /// <summary>
        /// The base handler is connected first so Control exists. AllowRoundedIcon starts false and
        /// is later overwritten by the RoundedIcon case when AssignProperties replays all
        /// properties. The subscription comes before the replay.
        /// </summary>
        protected override void ConnectHandler(DXChip nativeView) {
            base.ConnectHandler(nativeView);
            Control.WeakDelegate = new DXChipDelegate(Element);
            Control.AllowRoundedIcon = false;
            Element.IconPropertyChanged += OnIconPropertyChanged;
            AssignProperties();
        }
        /// <summary>
        /// Undoes ConnectHandler: it clears the native delegate and removes the icon subscription.
        /// </summary>
        protected override void DisconnectHandler(DXChip nativeView) {
            base.DisconnectHandler(nativeView);
            nativeView.WeakDelegate = null;
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }
        /// <summary>
        /// Icon content changes arrive through this event rather than as property names, so each
        /// icon type is routed to its own assign method.
        /// </summary>
        void OnIconPropertyChanged(object sender, IconPropertyChangedEventArgs<Chip.IconType> e) {
            switch(e.IconType) {
                case Chip.IconType.Icon:
                    AssignIcon();
                    break;
                case Chip.IconType.Check:
                    AssignCheckIcon();
                    break;
                case Chip.IconType.Remove:
                    AssignRemoveIcon();
                    break;
            }
        }
        /// <summary>
        /// Reflection lists every public instance property of Chip, including inherited ones, and
        /// sends each name through UpdateValue; names with no case go to the base handler. Because
        /// GetProperties does not guarantee any order, no case may rely on another having run
        /// first.
        /// </summary>
        void AssignProperties() {
            if(IsPlatformViewDisposed())
                return;
            foreach(PropertyInfo propertyInfo in typeof(Chip).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                UpdateValue(propertyInfo.Name);
        }
        void AssignBorderThickness() {
            if(IsPlatformViewDisposed())
                return;
            // One width is applied to all eight state appearances.
            NFloat borderWidth = (NFloat)ActualAppearance.BorderThickness;
            Control.NormalAppearance.BorderWidth = borderWidth;
            Control.NormalFocusedAppearance.BorderWidth = borderWidth;
            Control.NormalPressedAppearance.BorderWidth = borderWidth;
            Control.NormalDisabledAppearance.BorderWidth = borderWidth;
            Control.SelectedAppearance.BorderWidth = borderWidth;
            Control.SelectedFocusedAppearance.BorderWidth = borderWidth;
            Control.SelectedPressedAppearance.BorderWidth = borderWidth;
            Control.SelectedDisabledAppearance.BorderWidth = borderWidth;
        }
        void AssignCornerRadius() {
            if(IsPlatformViewDisposed())
                return;
            CornerRadius cornerRadius = ActualAppearance.CornerRadius;
            // The NullCornerRadius sentinel clears the native BorderRadius. Any other value reuses
            // or creates a DXBorderRadius and sets its four corners; for example, CornerRadius(8)
            // sets every corner to 8.
            if(cornerRadius == DXCornerRadius.NullCornerRadius) {
                Control.BorderRadius = null;
                return;
            }
            Control.BorderRadius ??= new DXBorderRadius();
            Control.BorderRadius.TopLeftCornerRadius = (NFloat)cornerRadius.TopLeft;
            Control.BorderRadius.TopRightCornerRadius = (NFloat)cornerRadius.TopRight;
            Control.BorderRadius.BottomLeftCornerRadius = (NFloat)cornerRadius.BottomLeft;
            Control.BorderRadius.BottomRightCornerRadius = (NFloat)cornerRadius.BottomRight;
        }
        /// <summary>
        /// Because this is async void, callers do not wait for the image. The callback checks for
        /// disposal again because the view can be disposed while the image loads. Visibility is
        /// recomputed from the loaded image, so a null image hides the icon even when IsIconVisible
        /// is true, and padding is then reapplied.
        /// </summary>
        async void AssignIcon() {
            if(IsPlatformViewDisposed())
                return;
            await ImageConverter.SetPlatformImageAsync(this, Element.GetIconImage(), img => {
                if(IsPlatformViewDisposed())
                    return;
                Control.IsIconVisible = img is not null && Element.IsIconVisible;
                Control.IconImage = img;
                AssignPadding();
            });
        }
        async void AssignRemoveIcon() {
            if(IsPlatformViewDisposed())
                return;
            await ImageConverter.SetPlatformImageAsync(this, Element.GetRemoveIconImage(), img => {
                if(IsPlatformViewDisposed())
                    return;
                // Only the image is set here; visibility comes from the IsRemoveIconVisible case.
                Control.ClearIconImage = img;
            });
        }
        async void AssignCheckIcon() {
            if(IsPlatformViewDisposed())
                return;
            await ImageConverter.SetPlatformImageAsync(this, Element.GetCheckIconImage(), img => {
                if(IsPlatformViewDisposed())
                    return;
                Control.CheckedIconImage = img;
            });
        }
        void AssignPadding() {
            if(IsPlatformViewDisposed())
                return;
            Thickness padding = ActualAppearance.Padding;
            // UIEdgeInsets takes top, left, bottom, right, while Thickness stores left, top,
            // right, bottom. For example, Thickness(4,2,6,8) becomes insets with top 2, left 4,
            // bottom 8 and right 6.
            Control.ContentPadding = new UIEdgeInsets((NFloat)padding.Top, (NFloat)padding.Left, (NFloat)padding.Bottom, (NFloat)padding.Right);
        }
        void UpdateVisibility() {
            if(IsPlatformViewDisposed())
                return;
            // A visibility change only requests a native relayout; no native hidden flag is set
            // here.
            Control.RequestLayout();
        }
        void AssignContent() {
            if(IsPlatformViewDisposed())
                return;
            DataTemplate contentTemplate = Element.ContentTemplate;
            UIView newContentView = null;
            VisualElement newVisualElement = null;
            // With a template, a view is requested for the current BindingContext, enabled, and
            // mapped back to its MAUI element. Without a template both stay null, which clears the
            // content.
            if(contentTemplate != null) {
                TemplatedViewProvider viewProvider = new TemplatedViewProvider(Element, contentTemplate, true);
                newContentView = viewProvider.RequestView(((BindableObject)Element).BindingContext);
                viewProvider.EnableView(newContentView);
                newVisualElement = viewProvider.GetXamarinViewByNative(newContentView);
            }
            // The subscription moves only when the element actually changes, so one element is
            // never subscribed twice.
            if(!Equals(content, newVisualElement)) {
                if(content != null)
                    content.MeasureInvalidated -= OnContentMeasureInvalidated;
                if(newVisualElement != null)
                    newVisualElement.MeasureInvalidated += OnContentMeasureInvalidated;
                content = newVisualElement;
            }
            // The native view is swapped only when it differs, and only then is the chip told that
            // its platform size changed, so it can remeasure.
            if(!Equals(Control.ContentView, newContentView)) {
                Control.ContentView = newContentView;
                MauiReflection.VisualElement.PlatformSizeChanged(Element);
            }
        }
        /// <summary>
        /// When the content's measure is invalidated, PlatformSizeChanged is dispatched on the
        /// Element's dispatcher through the locker.
        /// </summary>
        void OnContentMeasureInvalidated(object sender, EventArgs e) => locker_OnContentMeasureInvalidated.DispatchLockedActionIfNotLocked(((BindableObject)Element).Dispatcher, () => MauiReflection.VisualElement.PlatformSizeChanged(Element));
    }
}
