using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors.Internal {
    /// <summary>
    /// Supplies the filtering UI container controller through the shared service hook.
    /// </summary>
    class DXDisplayContainerService : IDXDisplayContainerService {
        public IFilteringUIContentContainerController CreateController(IFilteringUIFormOwner owner) {
            return new FilteringUIContentContainerController(owner);
        }
    }
    /// <summary>
    /// Assigning the services in the static constructor means they are registered only once the
    /// registrar type is first touched.
    /// </summary>
    static partial class DynamicServiceRegistrar {
        static DynamicServiceRegistrar() {
            DynamicServices.ContainerService = new DXDisplayContainerService();
            RegisterCrudDetailFormService();
        }
        static partial void RegisterCrudDetailFormService();
        internal static void Init() { }
    }
}
