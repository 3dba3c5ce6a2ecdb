namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// Registers the editors' platform handlers. On plain net10.0 no control has a handler (nothing is
	/// drawn), so there is nothing to register; Init keeps the callers' call. The iOS registrar is
	/// Editors/Internal/EditorsHandlersRegistrar.cs.
	/// </summary>
	internal static class EditorsHandlersRegistrar {
		public static void Init() {
		}
	}
}
