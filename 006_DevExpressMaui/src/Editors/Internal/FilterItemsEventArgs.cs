/*
 * Pairs an item with a text constraint; only IsItemMatch is publicly settable.
 */
namespace DevExpress.Maui.Editors.Internal {
	internal class FilterItemsEventArgs {
		public object Item { get; internal set; }
		public string Constraint { get; internal set; }
		public bool IsItemMatch { get; set; }
	}
}
