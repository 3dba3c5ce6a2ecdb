/*
 * Autocomplete delegate contract adding QuerySubmitted to items and text delegate contracts.
 */
using DevExpress.iOS.Editors;

namespace DevExpress.Maui.Editors.Internal {
    internal interface IDXAutocompleteEditDelegateImpl<in T> : IDXItemsEditDelegateImpl, ITextEditDelegateImpl where T : DXAutocompleteEdit {
        void QuerySubmitted();
    }
}
