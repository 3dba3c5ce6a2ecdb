namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Services an assembly above this one supplies (the editors register the filtering form's
	/// container and the detail forms).
	/// </summary>
	public static class DynamicServices {
		public static IDXDisplayContainerService ContainerService { get; set; }
		public static ICrudDetailFormService CrudDetailFormService { get; set; }
	}
}
