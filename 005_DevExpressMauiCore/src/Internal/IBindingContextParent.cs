/*
 * Lets a parent react when a child binding object is replaced, given both.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public interface IBindingContextParent {
        void ChildChanged(BindableObject oldObj, BindableObject newObj);
    }
}
