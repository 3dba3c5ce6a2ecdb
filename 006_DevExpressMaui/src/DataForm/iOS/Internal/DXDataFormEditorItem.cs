/*
 * Connects one MAUI data form item to a native iOS editor. UpdateValue reads the item's value into
 * the editor, and PostValue writes the editor's value back to the item. The validation overrides
 * pass the editor's current value to the owning DataFormView and convert the result to the native
 * error type. The item and the form are held through weak references, so the editor does not keep
 * them alive. SetEditorValue and HandleValueChangedIfNeeded share one locker, so change handling
 * runs only when the editor is not inside a programmatic value update.
 */
using System;
using Foundation;
using DevExpress.iOS.DataForm;
using DevExpress.Maui.Core.iOS.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using UIKit;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    abstract class DXDataFormEditorItem : DXDataFormXamarinEditorItemBase {
        WeakReference<DataFormItem> itemRef;
        WeakReference<DataFormView> dataFormRef;
        private bool _IsActive;

        Core.Internal.Locker updateValueLocker = new Core.Internal.Locker();
        Core.Internal.Locker invalidateNativeLayoutLocker = new Core.Internal.Locker();
        /// <summary>
        /// Both accessors return null once the target has been collected, and the methods below use
        /// the result without checking.
        /// </summary>
        protected DataFormItem Item => itemRef.TryGetTarget(out DataFormItem target) ? target : null;
        protected DataFormView DataForm => dataFormRef.TryGetTarget(out DataFormView target) ? target : null;
        public DXDataFormEditorItem(DataFormView dataForm, DataFormItem dataFormItem) {
            itemRef = new WeakReference<DataFormItem>(dataFormItem);
            dataFormRef = new WeakReference<DataFormView>(dataForm);
        }
        /// <summary>
        /// The native callbacks ignore the sending view and forward to the parameterless base
        /// ValueChanged and FocusChanged.
        /// </summary>
        public void ValueChanged(UIView editor) {
            ValueChanged();
        }
        public void FocusChanged(UIView editor, bool isFocused) {
            FocusChanged(isFocused);
        }
        public override bool IsActive {
            get => this._IsActive;
            set => this._IsActive = value;
        }
        public override void UpdateValue() {
            object value = Item.GetValue();
            SetEditorValue(value);
        }
        protected virtual void SetEditorValue(object value) => updateValueLocker.DoLockedAction(() => SetEditorValueCore(value));
        protected abstract void SetEditorValueCore(object value);
        protected void HandleValueChangedIfNeeded() {
            updateValueLocker.DoIfNotLocked(() => HandleValueChangedCore());
        }
        protected virtual void HandleValueChangedCore() {
            ValueChanged();
        }
        public override void PostValue() {
            object value = GetEditorValue();
            Item.SetValue(value);
        }
        public override DataFormValidationError PreValidate() {
            object value = GetEditorValue();
            return DataForm.PreValidate(value, Item).ToNative();
        }
        public override DataFormValidationError PostValidate() {
            return DataForm.PostValidate(Item).ToNative();
        }
        public override DataFormValidationError Validate() {
            object value = GetEditorValue();
            return DataForm.Validate(value, Item).ToNative();
        }
        public override NSObject GetValue() {
            return CSObjectWrapper.Wrap(GetEditorValue());
        }
        protected abstract object GetEditorValue();
        /// <summary>
        /// A separate locker is used here, so a layout request is not blocked by a value update.
        /// The layout request is dispatched on the form's dispatcher, is skipped if the handler is
        /// not a DataFormViewHandler, and ignores an InvalidOperationException thrown by
        /// SetNeedsLayout.
        /// </summary>
        protected void InvalidateNativeLayout() {
            invalidateNativeLayoutLocker.DispatchLockedActionIfNotLocked(DataForm.Dispatcher, () => {
                if (!(DataForm.Handler is DevExpress.Maui.DataForm.Internal.DataFormViewHandler handler)) return;
                try {
                    handler.PlatformView?.SetNeedsLayout();
                }
                catch (InvalidOperationException) {
                }
            });
        }
    }
}
