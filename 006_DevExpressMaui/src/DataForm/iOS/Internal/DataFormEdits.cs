/*
 * Adapts MAUI editors into iOS data form editor items: text, masked, multiline, password, combo
 * box picker and switch. The generic base takes the item's existing inner MAUI editor, subscribes
 * to its focus and property-change events, and finds its platform UIView through the element's
 * handler. Each subclass names the one bindable property through which the form reads and writes
 * the editor value. Both editor references are weak, so the accessors can return null once the
 * views are collected. The picker refills its items from a provider's NSArray when it becomes
 * active, gains focus, or receives a new provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Foundation;
using Microsoft.Maui.Controls;
using DevExpress.iOS.DataForm;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using UIKit;
using Microsoft.Maui;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    abstract class DataFormEditorBase<TXFEditor, TEditor> : DXDataFormEditorItem
        where TXFEditor : VisualElement
        where TEditor : UIView {
        protected abstract BindableProperty EditorValueProperty { get; }
        /// <summary>
        /// Null when no native view was found during construction, or once the UIView has been
        /// collected.
        /// </summary>
        protected TEditor? NativeView => nativeViewWeakRef != null && nativeViewWeakRef.TryGetTarget(out var result) ? result : null;
        public override UIView Editor => NativeView;
        public override bool ResolveLostFocusInside => resolveLostFocusInside;
        readonly WeakReference<TEditor>? nativeViewWeakRef;
        readonly bool resolveLostFocusInside = false;
        protected TXFEditor? XFEditor => xfEditorWeakRef.TryGetTarget(out var result) ? result : null;
        WeakReference<TXFEditor> xfEditorWeakRef;
        public DataFormEditorBase(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
            // The MAUI editor is fetched and subscribed first; the native view is looked up only
            // if that editor exists, so nativeViewWeakRef stays null when the item has no inner
            // editor of type TXFEditor.
            xfEditorWeakRef = new WeakReference<TXFEditor>(InitEditor(dataForm));
            if(XFEditor != null)
                nativeViewWeakRef = new WeakReference<TEditor>(GetNativeView(XFEditor));
        }
        TXFEditor InitEditor(DataFormView dataForm) {
            var editor = CreateEditor();
            if(editor != null) {
                // Focused and Unfocused share one handler, which takes the direction from
                // FocusEventArgs.IsFocused.
                editor.Focused += Editor_FocusChanged;
                editor.Unfocused += Editor_FocusChanged;
                editor.PropertyChanged += Editor_PropertyChanged;
            }
            return editor;
        }
        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void Editor_FocusChanged(object? sender, FocusEventArgs e) {
            OnFocusChanged(e.IsFocused);
        }
        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void Editor_PropertyChanged(object? sender, PropertyChangedEventArgs e) {
            // Only changes to the value property reach value handling; every other property
            // notification is ignored.
            if(e.PropertyName == EditorValueProperty.PropertyName)
                HandleValueChangedIfNeeded();
        }
        protected override void SetEditorValueCore(object? value) {
            // Writing does nothing when the editor was never created or has been collected, and
            // reading then yields null.
            var bindable = XFEditor as BindableObject;
            if(bindable != null)
                bindable.SetValue(EditorValueProperty, value);
        }
        protected override object? GetEditorValue() {
            var bindable = XFEditor as BindableObject;
            return bindable?.GetValue(EditorValueProperty);
        }
        protected virtual void OnFocusChanged(bool isFocused) {
            // Forwards only a real transition: losing focus while active, or gaining it while
            // inactive. For example, a Focused event on an item that is already active is dropped,
            // so repeated events do not notify the form again.
            if(IsActive && !isFocused || !IsActive && isFocused)
                FocusChanged(NativeView, isFocused);
        }
        protected virtual TEditor? GetNativeView(VisualElement view) {
            // Yields null when the handler's platform view is not a TEditor.
            return ViewHelper.ToHandler(view).PlatformView as TEditor;
        }
        /// <summary>
        /// Nothing is constructed here; the item's inner editor is cast, giving null when it has
        /// another type.
        /// </summary>
        protected TXFEditor? CreateEditor() {
            return Item.InnerEditor as TXFEditor;
        }
        public override void Configure() {
            Item.ConfigureEditor(XFEditor);
            if(NativeView != null)
                NativeView.AccessibilityIdentifier = XFEditor?.AutomationId;
        }
        protected override void Dispose(bool disposing) {
            var xfEditor = XFEditor;
            // Unsubscribes only on explicit disposal and only while the editor is still alive,
            // undoing exactly the handlers added in InitEditor.
            if(disposing && xfEditor != null) {
                xfEditor.Focused -= Editor_FocusChanged;
                xfEditor.Unfocused -= Editor_FocusChanged;
                xfEditor.PropertyChanged -= Editor_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
    class DataFormMaskedEdit : DataFormTextEdit {
        public DataFormMaskedEdit(DataFormView dataForm, Microsoft.Maui.Keyboard keyboard, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
            // A keyboard already set on the editor wins; the passed keyboard only fills in when
            // none is set.
            if(XFEditor.Keyboard == null)
                XFEditor.Keyboard = keyboard;
        }
    }
    class DataFormMultilineEdit : DataFormTextEditBase<MultilineEdit> {
        public DataFormMultilineEdit(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
        protected override void HandleValueChangedCore() {
            base.HandleValueChangedCore();
            // Multiline text can change the editor's height, so native layout is invalidated after
            // each handled value change.
            InvalidateNativeLayout();
        }
    }
    class DataFormPasswordEdit : DataFormTextEditBase<PasswordEdit> {
        public DataFormPasswordEdit(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
    }
    class DataFormPickerEdit : DataFormEditorBase<ComboBoxEdit, DXComboBoxEdit>, IDXDataFormPickerEdit {
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
        IDXDataFormItemPickerDataProvider? pickerDataProvider;
        bool isActive;
        public override bool IsActive {
            get {
                return isActive;
            }
            set {
                // Setting true refreshes the picker items; setting false, or the current value,
                // does nothing more.
                if(isActive != value) {
                    isActive = value;
                    UpdateActiveState(isActive);
                }
            }
        }
        public override bool ResolveLostFocusInside => resolveLostFocusInside;
        /// <summary>
        /// Unlike the base and switch editors, which report false, the picker reports true.
        /// </summary>
        readonly bool resolveLostFocusInside = true;
        public DataFormPickerEdit(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
        void UpdateActiveState(bool isActive) {
            if(isActive) {
                ResetPickerSource();
            }
        }
        protected override void HandleValueChangedCore() {
            base.HandleValueChangedCore();
            // A picker selection finishes editing, so loss of focus is reported right after the
            // value is handled.
            FocusChanged(NativeView, false);
        }
        protected override BindableProperty EditorValueProperty => ComboBoxEdit.SelectedValueProperty;
        public void SetDataProvider(IDXDataFormItemPickerDataProvider dataProvider) {
            // Assigning the same provider again skips the refresh.
            if(this.pickerDataProvider != dataProvider) {
                pickerDataProvider = dataProvider;
                ResetPickerSource();
            }
        }
        unsafe void ResetPickerSource() {
            if(pickerDataProvider == null) {
                // Without a provider the list is cleared.
                XFEditor.ItemsSource = null;
                return;
            }
            // The list is rebuilt only when the provider reports its source updated; otherwise the
            // current ItemsSource is kept.
            if(pickerDataProvider.IsPickerSourceUpdated()) {
                var items = new List<object>();
                var nsArray = pickerDataProvider.GetPickerData();
                if(nsArray != null) {
                    for(nuint i = 0; i < nsArray.Count; i++) {
                        // Each NSArray element is unwrapped from its CSObjectWrapper to the
                        // managed object, keeping the array's order.
                        var item = nsArray.GetItem<CSObjectWrapper>(i).Object;
                        items.Add(item);
                    }
                }
                XFEditor.ItemsSource = items;
            }
        }
        protected override void OnFocusChanged(bool isFocused) {
            // The base is not called, so picker focus events never reach the form; gaining focus
            // only refreshes the items.
            if(isFocused) {
                ResetPickerSource();
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                // The provider reference is dropped before the base removes the editor event
                // handlers.
                pickerDataProvider = null;
            }
            base.Dispose(disposing);
        }
    }
    class DataFormSwitchEditor : DataFormEditorBase<Switch, UISwitch> {
        public override bool ResolveLostFocusInside => resolveLostFocusInside;
        readonly bool resolveLostFocusInside = false;
        public DataFormSwitchEditor(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
        protected override void HandleValueChangedCore() {
            base.HandleValueChangedCore();
            // Toggling the switch ends editing, reported to the form as loss of focus.
            FocusChanged(NativeView, false);
        }
        /// <summary>
        /// Left empty so switch focus events never reach the form; only value changes report focus
        /// loss.
        /// </summary>
        protected override void OnFocusChanged(bool isFocused) {
        }
        protected override BindableProperty EditorValueProperty => Switch.IsToggledProperty;
    }
    class DataFormTextEdit : DataFormTextEditBase<TextEdit> {
        public DataFormTextEdit(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
    }
    abstract class DataFormTextEditBase<TXFEditor> : DataFormEditorBase<TXFEditor, DXTextEditBase> where TXFEditor : TextEditBase {
        public DataFormTextEditBase(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
        /// <summary>
        /// Every text-based editor exchanges its value as the Text property.
        /// </summary>
        protected override BindableProperty EditorValueProperty => TextEditBase.TextProperty;
    }
}
