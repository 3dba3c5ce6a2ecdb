/*
 * Resolves a property's type from its name.
 */
using System;

namespace DevExpress.Maui.Core.Internal {
    public interface IPropertyTypeProvider {
        Type GetPropertyType(string propertyName);
    }
}
