/*
 * Holds compile-time string constants: an XML namespace URI, a prefix string, and CLR namespace
 * names built by joining one shared base with per-area suffixes.
 */
namespace DevExpress.Maui.Core.Internal {
	public static class XmlnsConstants {
		public const string Xmlns = "http://schemas.controls.example/maui";
		public const string Prefix = "dx";
		/// <summary>
		/// The trailing dot joins each suffix cleanly, e.g. base plus "Mvvm" gives
		/// "DevExpress.Maui.Mvvm"; const concatenation folds at compile time.
		/// </summary>
		private const string ClrnsBase = "DevExpress.Maui.";
		public const string ClrnsMvvm = ClrnsBase + "Mvvm";
		public const string ClrnsCharts = ClrnsBase + "Charts";
		public const string ClrnsCollectionView = ClrnsBase + "CollectionView";
		public const string ClrnsControls = ClrnsBase + "Controls";
		public const string ClrnsCore = ClrnsBase + "Core";
		public const string ClrnsDataGrid = ClrnsBase + "DataGrid";
		/// <summary>
		/// A dotted suffix yields the nested "DevExpress.Maui.DataGrid.Export".
		/// </summary>
		public const string ClrnsDataGridExport = ClrnsBase + "DataGrid.Export";
		public const string ClrnsEditors = ClrnsBase + "Editors";
		public const string ClrnsDataForm = ClrnsBase + "DataForm";
		public const string ClrnsGauges = ClrnsBase + "Gauges";
		public const string ClrnsHtmlEditor = ClrnsBase + "HtmlEditor";
		public const string ClrnsPdf = ClrnsBase + "Pdf";
		public const string ClrnsScheduler = ClrnsBase + "Scheduler";
		public const string ClrnsTreeView = ClrnsBase + "TreeView";
	}
}
