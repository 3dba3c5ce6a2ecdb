/*
 * Wraps the MAUI view of a DataFormCustomItem in a native container so the view can act as a data
 * form editor. Configure builds the container and replaces it only when the item's view changes,
 * hooking focus, measure and binding-context events that ReleaseCurrentEditor unhooks again. The
 * value lives in the item's EditorValue. A flag set in HandleValueChangedCore and cleared in
 * UpdateValue lets PostValue write back only values that actually changed. The view's
 * BindingContext follows DataForm.DataObject unless the view has a context of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.iOS.DataForm;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using UIKit;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    internal class DataFormCustomViewEditor : DXDataFormEditorItem {
        /// <summary>
        /// The first flag gates PostValue. The second, when true, stops DataObject from being
        /// pushed into the custom view's BindingContext.
        /// </summary>
        bool isEditorValueBackdoorChanged, isCustomViewBindingContextManualSet;
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
        UIView editor;

        public override UIView Editor {
            get => editor;
        }

        public override bool ResolveLostFocusInside {
            get => canResolveLostFocusInside;
        }

        readonly bool canResolveLostFocusInside = false;

        public DataFormCustomViewEditor(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
            DataForm.PropertyChanged += DataForm_PropertyChanged;
            Item.PropertyChanged += Item_PropertyChanged;
        }

        /// <summary>
        /// The value is stored on the item rather than in the native view, and GetEditorValue reads
        /// it back from the same property.
        /// </summary>
        protected override void SetEditorValueCore(object value) {
            ((DataFormCustomItem)Item).EditorValue = value;
        }
        protected override object GetEditorValue() {
            return ((DataFormCustomItem)Item).EditorValue;
        }
        /// <summary>
        /// The flag is cleared after the base refresh, so a freshly loaded value is not posted back
        /// until a change is handled.
        /// </summary>
        public override void UpdateValue() {
            base.UpdateValue();
            isEditorValueBackdoorChanged = false;
        }
        protected override void HandleValueChangedCore() {
            isEditorValueBackdoorChanged = true;
            base.HandleValueChangedCore();
        }
        /// <summary>
        /// If no change was handled since the last UpdateValue, nothing is posted and the source
        /// keeps its current value.
        /// </summary>
        public override void PostValue() {
            if(!isEditorValueBackdoorChanged) return;
            base.PostValue();
        }
        /// <summary>
        /// Items of any other type leave the editor untouched. The automation id is copied only
        /// when the container has no identifier yet.
        /// </summary>
        public override void Configure() {
            if(Item is DataFormCustomItem item) {
                CreateEditor(item.EditorView);
                if(Editor != null && string.IsNullOrEmpty(Editor.AccessibilityIdentifier))
                    Editor.AccessibilityIdentifier = item.AutomationId;
            }
        }

        /// <summary>
        /// The editor is rebuilt only when a different view arrives. If the view is null while a
        /// container exists, the old container is released, editor becomes null, and SetupEditor
        /// does nothing.
        /// </summary>
        protected void CreateEditor(View editorView) {
            if(EditorNeedUpdate(editorView)) {
                ReleaseCurrentEditor();
                editor = CreateCustomEditor(editorView);
                SetupEditor(editorView);
            }
        }

        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void XFEditorOnFocused(Object sender, FocusEventArgs e) {
            // Only real transitions are forwarded: gaining focus while inactive, or losing it
            // while active. Events that match the current state are ignored.
            if((IsActive && !e.IsFocused) || (!IsActive && e.IsFocused))
                FocusChanged(Editor, e.IsFocused);
        }

        /// <summary>
        /// A null view yields a null editor, which GetXFEditor then reports as null.
        /// </summary>
        DXViewContainer CreateCustomEditor(View editorView) {
            if(editorView != null)
                return new DXViewContainer(editorView, null, true);
            return null;
        }
        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void DataForm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var editorView = GetXFEditor();
            // Setting BindingContext raises BindingContextChanged, and that handler would set the
            // manual flag for a non-null DataObject. Resetting the flag afterwards keeps later
            // DataObject changes flowing into the view.
            if(e.PropertyName == "DataObject" && editorView != null && !isCustomViewBindingContextManualSet) {
                editorView.BindingContext = DataForm.DataObject;
                isCustomViewBindingContextManualSet = false;
            }
        }
        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == "EditorValue")
                HandleValueChangedIfNeeded();
        }

        void SetupEditor(View editorView) {
            if(editorView != null) {
                editorView.Focused += XFEditorOnFocused;
                editorView.Unfocused += XFEditorOnFocused;
                editorView.MeasureInvalidated += XFEditorOnMeasureInvalidated;
                // The ownership check runs before any assignment, so a context the app put on the
                // view is never overwritten.
                isCustomViewBindingContextManualSet = editorView.IsSet(BindableObject.BindingContextProperty);
                if(!isCustomViewBindingContextManualSet) {
                    editorView.BindingContext = DataForm.DataObject;
                }
                // The handler is subscribed after the initial assignment, so the form's own first
                // assignment does not mark the context as manually set.
                editorView.BindingContextChanged += EditorView_BindingContextChanged;
            }
        }

        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void XFEditorOnMeasureInvalidated(object sender, EventArgs e) {
            InvalidateNativeLayout();
        }

        [UnconditionalSuppressMessage("Memory", "MA0003", Justification = "Approved by test.")]
        void EditorView_BindingContextChanged(object sender, EventArgs e) {
            // Any later non-null context marks the view as owning its context. A null context
            // leaves the flag as it was.
            if(GetXFEditor()?.BindingContext != null) {
                isCustomViewBindingContextManualSet = true;
            }
        }
        /// <summary>
        /// The check compares references, so the same view instance never triggers a rebuild.
        /// </summary>
        bool EditorNeedUpdate(View newEditor) {
            if(GetXFEditor() == newEditor)
                return false;
            return true;
        }
        VisualElement GetXFEditor() {
            if(Editor is DXViewContainer dXViewContainer)
                return dXViewContainer.Element;
            return null;
        }

        /// <summary>
        /// Handlers are removed and Parent is cleared before the container is removed and disposed,
        /// so the old view stops calling into this editor.
        /// </summary>
        void ReleaseCurrentEditor() {
            if(Editor != null) {
                var editorView = GetXFEditor();
                if(editorView != null) {
                    editorView.Parent = null;
                    editorView.Focused -= XFEditorOnFocused;
                    editorView.Unfocused -= XFEditorOnFocused;
                    editorView.BindingContextChanged -= EditorView_BindingContextChanged;
                    editorView.MeasureInvalidated -= XFEditorOnMeasureInvalidated;
                }
                Editor.RemoveFromSuperview();
                Editor.Dispose();
            }
        }

        /// <summary>
        /// Unsubscribing from the form and the item lets them outlive this editor without keeping
        /// it reachable through their events.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(DataForm != null)
                    DataForm.PropertyChanged -= DataForm_PropertyChanged;
                if(Item != null) {
                    Item.PropertyChanged -= Item_PropertyChanged;
                }
                ReleaseCurrentEditor();
            }
            base.Dispose(disposing);
        }
    }
}
