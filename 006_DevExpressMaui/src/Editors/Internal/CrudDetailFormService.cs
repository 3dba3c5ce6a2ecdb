using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Editors.Internal {
    class CrudDetailFormService : ICrudDetailFormService
    {
        /// <summary>
        /// Edit and New both get the editable page, differing only in the is-new flag; every other
        /// type gets the read-only detail page.
        /// </summary>
        public IDetailFormPage CreateDetailFormContent(DetailFormType detailFormType)
        {
            if (detailFormType == DetailFormType.Edit || detailFormType == DetailFormType.New)
                return new DetailEditFormPage(detailFormType == DetailFormType.New);
            return new DetailFormPage();
        }
    }

    static partial class DynamicServiceRegistrar {
        static partial void RegisterCrudDetailFormService() {
            DynamicServices.CrudDetailFormService = new CrudDetailFormService();
        }
    }
}
