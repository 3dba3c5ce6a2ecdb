/*
 * Lets a form item push changes to its control: refresh one named property or all, handle binding
 * context changes, or rebuild the control.
 */
namespace DevExpress.Maui.Editors.Internal {
    public interface IFormItemConnector {
        void UpdateProperty(string propertyName);
        void UpdateAll();
        void OnBindingContextChanged();
        void RecreateControl();
    }
}
