/*
 * Reads and writes one named property's value on a given component.
 */
namespace DevExpress.Maui.Core.Internal {
    interface IPropertyInfoItem {
        string PropertyName { get; }
        object GetValue(object component);
        void SetValue(object component, object value);
    }
}
