/*
 * Detail form page contracts: every page sets its title, edit pages also set save-button text, and
 * a service creates pages by DetailFormType.
 */
namespace DevExpress.Maui.Core {
    public interface IDetailFormPage {
        void SetTitleLabelText(string text);
    }
    public interface IDetailEditFormPage : IDetailFormPage {
        void SetSaveButtonText(string text);
    }
}

namespace DevExpress.Maui.Core.Internal {
    public interface ICrudDetailFormService {
        IDetailFormPage CreateDetailFormContent(DetailFormType detailFormType);
    }
}
