/*
 * Binds a ComboBoxEditBase element to a native iOS DXComboBoxEdit, adding filter, drop-down icon
 * and display-text sync to the items-edit handler. UpdateValue maps each known property name to a
 * targeted update and passes the rest to the base, and UpdateAll reapplies everything after the
 * base pass. Text typed by the user flows back into the element as FilterText and DisplayText,
 * while subclasses supply filter-text pushes and selection handling. Nearly every update first
 * checks IsPlatformViewDisposed, because the native control may be gone when a change or an async
 * image load arrives.
 */
namespace DevExpress.Maui.Editors.Internal {
    using System;
    using DevExpress.Maui.Core.Internal;
    using Foundation;
    using iOS = DevExpress.iOS.Editors;

    public abstract class ComboBoxEditBaseHandler<TVirtualView, TNativeView> : ItemsEditBaseHandler<TVirtualView, TNativeView>
        where TVirtualView : ComboBoxEditBase
        where TNativeView : iOS.DXComboBoxEdit {
        protected override ComboBoxEditBaseActualAppearance ActualAppearance => Element.ActualAppearance;
        protected override bool HideSoftInputOnTapFeatureSupported => false;
        protected abstract void UpdateFilterText();
        protected abstract void OnSelectionChanged(object sender, EventArgs e);
        /// <summary>
        /// The handler subscribes to SelectionChanged on connect, and DisconnectHandler removes
        /// that same handler, so a disconnected handler stops receiving selection events.
        /// </summary>
        protected override void ConnectHandler(TNativeView nativeView) {
            base.ConnectHandler(nativeView);
            Element.SelectionChanged += OnSelectionChanged;
        }
        protected override void DisconnectHandler(TNativeView nativeView) {
            base.DisconnectHandler(nativeView);
            Element.SelectionChanged -= OnSelectionChanged;
        }
        public override void UpdateValue(string property) {
            if(IsPlatformViewDisposed()) {
                return;
            }
            switch(property) {
                case nameof(ComboBoxEditBase.FilterText):
                    UpdateFilterText();
                    break;
                case nameof(ComboBoxEditBase.IsDropDownIconVisible):
                    Control.ShowDropDownIcon = Element.IsDropDownIconVisible;
                    break;
                case nameof(ComboBoxEditBase.DropDownIcon):
                    UpdateDropDownIcon();
                    break;
                case nameof(ComboBoxEditBase.DropDownIconColor):
                    UpdateDropDownIconColor();
                    break;
                case nameof(ComboBoxEditBase.IsFilterEnabled):
                    UpdateFilterEnabled();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        protected override void UpdateAll() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            base.UpdateAll();
            UpdateFilterEnabled();
            // FilterText is copied into the control only while filtering is active and the
            // property was explicitly set, so an unset default leaves the control's text alone.
            if(Element.ActualIsFilterEnabled && Element.IsSet(ComboBoxEditBase.FilterTextProperty))
                Control.Text = Element.FilterText;
        }
        protected void UpdateFilterEnabled() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            Control.AllowFilter = Element.ActualIsFilterEnabled;
            // HasExternContainer is true whenever ActualContentDisplayMode is non-null, whatever
            // the filter setting is.
            Control.HasExternContainer = Element.ActualContentDisplayMode != null;
        }
        internal override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            if(e.IconType == IconType.DropDown) {
                UpdateDropDownIcon();
            } else {
                base.OnIconPropertyChanged(sender, e);
            }
        }
        /// <summary>
        /// The default trailing icons are, in order, clear, drop-down, end and error; every one
        /// except the drop-down icon is wired to its controller click callback.
        /// </summary>
        protected override NSArray<iOS.DXIconSettings> RequestDefaultTrailingIcons() => NSArray<iOS.DXIconSettings>.FromNSObjects(new iOS.DXIconSettings[] {
            new DevExpress.Maui.Editors.iOS.Internal.ClearIconSettings(Controller.SendClearIconClicked),
            new DevExpress.Maui.Editors.iOS.Internal.DropDownIconSettings(),
            new DevExpress.Maui.Editors.iOS.Internal.DefaultIconSettings(Controller.SendEndIconClicked),
            new DevExpress.Maui.Editors.iOS.Internal.ErrorIconSettings(Controller.SendErrorIconClicked),
        });
        internal override void InitDefaultIcons() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            base.InitDefaultIcons();
            // With a custom drop-down icon, an index of 0 is reset to -1 before UpdateDropDownIcon
            // loads the image and sets the index to 1 when open or 0 when closed.
            if(Element.GetDropDownIcon() != null) {
                if(Control.DropDownIcon.ImageIndex == 0) Control.DropDownIcon.ImageIndex = -1;
                UpdateDropDownIcon();
            }
            Control.ShowDropDownIcon = Element.IsDropDownIconVisible;
        }
        protected override void UpdateIconColors() {
            base.UpdateIconColors();
            UpdateDropDownIconColor();
        }
        internal override void OnIconsClearing() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            // The native drop-down icon is disposed before the base clears the remaining icons.
            Control.DropDownIcon?.Dispose();
            base.OnIconsClearing();
        }
        internal override void OnTextChanged(string newText, NSString reason) {
            // Only user input becomes the new FilterText, so text changes from other sources leave
            // FilterText unchanged; DisplayText follows every change.
            if(reason == iOS.DXTextChangedReason.UserInput) {
                MauiReflection.IElementController.SetValueFromRenderer((IElementController)Controller, ComboBoxEditBase.FilterTextProperty, newText);
            }
            MauiReflection.IElementController.SetValueFromRenderer((IElementController)Controller, ComboBoxEditBase.DisplayTextPropertyKey, newText);
        }
        protected override void UpdateDisplayText() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            Control.UpdateDisplayText();
            // The refreshed native text is pushed back as DisplayText only when the control has a
            // delegate.
            if(Control.Delegate != null) {
                MauiReflection.IElementController.SetValueFromRenderer((IElementController)Controller, ComboBoxEditBase.DisplayTextPropertyKey, Control.Text);
            }
        }
        void UpdateDropDownIconColor() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            if(Control.DropDownIcon == null) return;
            // The disabled and selected-disabled states share the appearance's DisabledIconColor.
            Control.DropDownIcon.IconColor = ActualAppearance.DropDownIconColor.ToIconUIColorDX();
            Control.DropDownIcon.DisabledIconColor = ActualAppearance.DisabledIconColor.ToIconUIColorDX();
            Control.DropDownIcon.SelectedDisabledIconColor = ActualAppearance.DisabledIconColor.ToIconUIColorDX();
        }
        async void UpdateDropDownIcon() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            if(Control?.DropDownIcon == null) return;
            // The image loads asynchronously, so disposal is checked again in the callback. One
            // image serves both the open and closed states, with ImageIndex 1 marking an open
            // drop-down and 0 a closed one.
            await ImageConverter.SetPlatformImageAsync(this,Element.GetDropDownIcon(), img => {
                if(IsPlatformViewDisposed()) {
                    return;
                }
                Control.DropDownImage = img;
                Control.CloseDropDownImage = img;
                Control.DropDownIcon.ImageIndex = Control.IsDropDownOpen ? 1 : 0;
            });
        }
    }
}
