/*
 * Creates native iOS editors on demand for a MAUI DataFormView and tracks every editor it returns.
 * Create finds the form item at the requested section and row, then picks an editor class by the
 * native editor kind. Kinds without their own case get a custom view editor. DisposeEditors
 * disposes all tracked editors and empties the list, so editors created afterwards are tracked
 * anew.
 */
using System;
using DevExpress.iOS.DataForm;
using Foundation;
using Microsoft.Maui;
using System.Collections.Generic;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    public class EditorsCreator : DXDataFormXamarinEditorCreator {
        /// <summary>
        /// A weak reference lets the creator outlive the form without keeping it in memory; once
        /// the form is collected, Create returns null.
        /// </summary>
        readonly WeakReference<DataFormView> weakXfDataForm;
        /// <summary>
        /// Holds every editor returned by Create until DisposeEditors runs, which keeps the editors
        /// alive for that span.
        /// </summary>
        readonly List<IDXDataFormEditorItem> editors = new List<IDXDataFormEditorItem>();
        public EditorsCreator(DataFormView dataForm) {
            weakXfDataForm = new WeakReference<DataFormView>(dataForm);
        }
        /// <summary>
        /// Returns null without tracking anything when the form is gone, the path is null or no
        /// item exists at the path. Only a returned editor is added to the list.
        /// </summary>
        public override IDXDataFormEditorItem Create(EditorType kind, NSIndexPath path) {
            if (!weakXfDataForm.TryGetTarget(out DataFormView dataForm))
                return null;
            if (path == null)
                return null;
            // The index path's section and row select the item, for example section 1 and row 0
            // give the first item of the second group.
            DataFormItem dataFormItem = dataForm.GetItem(path.Section, path.Row);
            if (dataFormItem == null)
                return null;
            IDXDataFormEditorItem editor;
            switch (kind) {
                case EditorType.Text:
                    editor = new DataFormTextEdit(dataForm, dataFormItem);
                    break;
                case EditorType.Password:
                    editor = new DataFormPasswordEdit(dataForm, dataFormItem);
                    break;
                case EditorType.MultilineText:
                    editor = new DataFormMultilineEdit(dataForm, dataFormItem);
                    break;
                case EditorType.Numeric:
                    editor = new DataFormNumericEdit(dataForm, dataFormItem);
                    break;
                // Mask, Percent and Currency share one masked editor class, created with a numeric
                // keyboard for all three.
                case EditorType.Mask:
                case EditorType.Percent:
                case EditorType.Currency:
                    editor = new DataFormMaskedEdit(dataForm, Keyboard.Numeric, dataFormItem);
                    break;
                case EditorType.Switch:
                    editor = new DataFormSwitchEditor(dataForm, dataFormItem);
                    break;
                case EditorType.Checkbox:
                    editor = new DataFormCheckBoxEditor(dataForm, dataFormItem);
                    break;
                case EditorType.Picker:
                    editor = new DataFormPickerEdit(dataForm, dataFormItem);
                    break;
                case EditorType.AutoComplete:
                    editor = new DataFormAutoCompleteEdit(dataForm, dataFormItem);
                    break;
                case EditorType.Date:
                    editor = new DataFormDateEditor(dataForm, dataFormItem);
                    break;
                case EditorType.Time:
                    editor = new DataFormTimeEditor(dataForm, dataFormItem);
                    break;
                // Custom, DateTime and any other unlisted kind fall through to a custom view
                // editor, so a DateTime field does not get a dedicated date-time editor here.
                default:
                    editor = new DataFormCustomViewEditor(dataForm, dataFormItem);
                    break;
            }
            // The editor is added to the list before it is returned, so DisposeEditors can reach
            // it later.
            editors.Add(editor);
            return editor;
        }
        /// <summary>
        /// Disposes the editors in creation order and then clears the list, so a second call does
        /// nothing.
        /// </summary>
        public override void DisposeEditors() {
            editors.ForEach((it) => it.Dispose());
            editors.Clear();
        }
    }
}
