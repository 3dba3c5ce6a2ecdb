using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
    /// <summary>
    /// The app's start calls Init once: it registers the services the data controls of the assemblies
    /// below ask for (the filtering form's container, the detail forms).
    /// </summary>
    public static class EditorsInitializer {
        public static void Init() {
            DynamicServiceRegistrar.Init();
        }
    }
}
