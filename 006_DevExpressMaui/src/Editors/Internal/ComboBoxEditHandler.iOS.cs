/*
 * Concrete iOS handler for ComboBoxEdit: it creates a plain DXComboBoxEdit and adds picker display
 * mode, selection and custom-editor handling to the shared combo box handler. The selected item
 * drives both the displayed text and the binding context of an optional templated editor shown
 * inside the control. Clearing the value resets both the selection and the filter text.
 */
namespace DevExpress.Maui.Editors.Internal {
    using System;
    using DevExpress.Maui.Core.Internal;
    using Foundation;
    using iOS = DevExpress.iOS.Editors;

    public class ComboBoxEditHandler : ComboBoxEditBaseHandler<ComboBoxEdit, iOS.DXComboBoxEdit> {
        protected override ComboBoxEditActualAppearance ActualAppearance => Element.ActualAppearance;
        protected override iOS.DXComboBoxEdit CreateNativeView() => new iOS.DXComboBoxEdit();
        public override void UpdateValue(string property) {
            if(IsPlatformViewDisposed()) {
                return;
            }
            switch(property) {
                // The show mode affects both the container controller and the external-container
                // flag, so both updates run.
                case nameof(ComboBoxEdit.PickerShowMode):
                    UpdateContentDisplayMode();
                    UpdateFilterEnabled();
                    break;
                // A new selection refreshes the text and rebinds the existing custom editor; the
                // editor is rebuilt from its template only when that template depends on the data.
                case nameof(ComboBoxEdit.SelectedItem):
                    UpdateDisplayText();
                    UpdateCustomEditorBindingContext();
                    if(Element.IsCustomEditorTemplateDependentOnData())
                        UpdateCustomInternalEditor();
                    break;
                case nameof(ComboBoxEdit.DisplayItemTemplate):
                    UpdateCustomInternalEditor();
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
            UpdateCustomInternalEditor();
            UpdateContentDisplayMode();
            UpdateFilterEnabled();
        }
        protected override void UpdateFilterText() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            Control.Text = Element.FilterText;
        }
        /// <summary>
        /// Empty means no selection and a null or empty filter text; for example, a typed filter of
        /// "a" with no selection still counts as a value.
        /// </summary>
        protected override bool IsValueEmpty => Element.SelectedItem == null && String.IsNullOrEmpty(Element.FilterText);
        protected override void OnClearValue() {
            MauiReflection.Element.SetValueFromRenderer(Element, ComboBoxEdit.SelectedItemProperty, null);
            MauiReflection.Element.SetValueFromRenderer(Element, ComboBoxEdit.FilterTextProperty, "");
        }
        protected override void OnSelectionChanged(object sender, EventArgs e) {
            if(IsPlatformViewDisposed()) {
                return;
            }
            Control.DidSelectDropDownItem();
        }
        void UpdateContentDisplayMode() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            // Any mode other than DropDown hosts the list in a ComboBoxContentContainerController,
            // while DropDown uses no controller; the drop-down view is set afterwards.
            Control.ContentContainerController = Element.PickerShowMode != DropDownShowMode.DropDown ? new ComboBoxContentContainerController(Element) : null;
            Control.SetDropdownView(GetContentView());
        }
        object GetBindingContextForCustomEditor() => Element.SelectedItem;
        void UpdateCustomInternalEditor() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            var customInternalEditorDataTemplate = Element.GetActualCustomInternalEditorTemplate();
            if(customInternalEditorDataTemplate is not null) {
                // The template is realized with the selected item as binding context and then
                // enabled, and its MAUI view is kept for later rebinding.
                var provider = new TemplatedViewProvider(Element, customInternalEditorDataTemplate, true);
                NativeCustomInternalEditor = provider.RequestView(GetBindingContextForCustomEditor());
                provider.EnableView(NativeCustomInternalEditor);
                CustomInternalEditor = provider.GetXamarinViewByNative(NativeCustomInternalEditor);
            }else {
                NativeCustomInternalEditor = null;
                CustomInternalEditor = null;
            }
            // The native editor is assigned, and a platform size change raised, only when the view
            // instance differs; an update that yields the same instance, such as null to null,
            // raises no size change.
            if(!Object.ReferenceEquals(Control.CustomInternalEditor, NativeCustomInternalEditor)) {
                Control.CustomInternalEditor = NativeCustomInternalEditor;
                MauiReflection.VisualElement.PlatformSizeChanged(Element);
            }
        }
        void UpdateCustomEditorBindingContext() {
            if(IsPlatformViewDisposed()) {
                return;
            }
            // Without a templated editor there is nothing to rebind.
            if(CustomInternalEditor != null) {
                CustomInternalEditor.BindingContext = GetBindingContextForCustomEditor();
                Control.SetNeedsLayout();
            }
        }
    }
}
