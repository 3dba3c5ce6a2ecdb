/*
 * Adapts a DateEdit to the iOS date edit picker delegate. It creates an
 * AdvancedDateEditPickerDialogWrapper and forwards show, dismiss, property updates and open-state
 * queries to it, and it always reports itself as a non-native picker. The wrapper and the popup's
 * platform handler are both held through weak references, so each forwarded call does nothing once
 * the wrapper has been collected.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Foundation;
using iOS = DevExpress.iOS.Editors;

namespace DevExpress.Maui.Editors.Internal {
    class AdvancedDatePickerDelegate : iOS.DateEditPickerDelegate {
        WeakReference handlerRef;
        WeakReference dialogWrapperRef;
        internal AdvancedDateEditPickerDialogWrapper DialogWrapper {
            get => dialogWrapperRef.Target as AdvancedDateEditPickerDialogWrapper;
            set => dialogWrapperRef = new WeakReference(value);
        }
        IPlatformViewHandler Handler => handlerRef.Target as IPlatformViewHandler;
        public AdvancedDatePickerDelegate(DateEdit dateEdit) {
            DialogWrapper = new AdvancedDateEditPickerDialogWrapper(dateEdit);
            handlerRef = new WeakReference(DialogWrapper.Popup.ToHandler());
        }
        public override void Dismiss() => DialogWrapper?.Dismiss();
        public override void UpdatePickerProperties() => DialogWrapper?.UpdatePickerProperties();
        public override void Show() => DialogWrapper?.Show();
        public override bool IsFirstResponder() => DialogWrapper?.IsDialogOpened ?? false;
        public override bool IsNativePicker() => false;
        /// <summary>
        /// Only explicit disposal releases the wrapper and disconnects the popup handler; on the
        /// finalizer path even the base Dispose call is skipped.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(!disposing) {
                return;
            }
            DialogWrapper?.Dispose();
            Handler?.DisconnectHandler();
            base.Dispose(disposing);
        }
    }
}
