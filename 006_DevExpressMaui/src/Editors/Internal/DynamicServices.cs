/*
 * Supplies the editors' implementations of two dynamic services: a filtering UI container
 * controller and CRUD detail form pages. DynamicServiceRegistrar.Init has an empty body, but
 * calling it forces the static constructor to run once and assign both services to
 * DynamicServices.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors.Internal {
    class DXDisplayContainerService : IDXDisplayContainerService {
        public IFilteringUIContentContainerController CreateController(IFilteringUIFormOwner owner) {
            return new FilteringUIContentContainerController(owner);
        }
    }
    class CrudDetailFormService : ICrudDetailFormService
    {
        public IDetailFormPage CreateDetailFormContent(DetailFormType detailFormType)
        {
            // Edit and New share DetailEditFormPage, with the flag set true only for New; any
            // other form type gets a DetailFormPage.
            if (detailFormType == DetailFormType.Edit || detailFormType == DetailFormType.New)
                return new DetailEditFormPage(detailFormType == DetailFormType.New);
            return new DetailFormPage();
        }
    }

    static class DynamicServiceRegistrar {
        static DynamicServiceRegistrar() {
            DynamicServices.ContainerService = new DXDisplayContainerService();
            DynamicServices.CrudDetailFormService = new CrudDetailFormService();
        }
        internal static void Init() { }
    }
}
