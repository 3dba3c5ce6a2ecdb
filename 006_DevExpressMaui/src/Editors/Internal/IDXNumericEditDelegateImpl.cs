/*
 * Numeric delegate contract adding a callback for decimal separator changes.
 */
namespace DevExpress.Maui.Editors.Internal {
	internal interface IDXNumericEditDelegateImpl : ITextEditDelegateImpl {
		void DidChangeDecimalSeparator();
	}
}
