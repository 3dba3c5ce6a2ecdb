/*
 * Lets the owner receive a filter model and create one for a client, from within this assembly
 * only.
 */
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Editors.Internal {
    public interface IFilterItemOwner {
        internal void OnFilterModelSet(FilterModelBase model);
        internal FilterModelBase CreateFilterModel(FilterModelClient client);
    }
}
