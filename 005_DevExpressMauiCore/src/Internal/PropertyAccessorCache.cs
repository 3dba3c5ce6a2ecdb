/*
 * Caches property accessors by object type and property name, so each pair is built with
 * PropertyAccessor.Create only once. Names are matched with the default ordinal, case-sensitive
 * string comparison.
 */
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using DevExpress.Data;
using System.Dynamic;


namespace DevExpress.Maui.Core.Internal {
    public class PropertyAccessorCache {
        readonly Dictionary<Type, Dictionary<string, PropertyAccessor>> cache = new Dictionary<Type, Dictionary<string, PropertyAccessor>>();
        public PropertyAccessor GetAccessor(Type objectType, string propertyName) {
            Dictionary<string, PropertyAccessor> value;
            // The inner dictionary for a type is created on first use, before any accessor is
            // built.
            if (!cache.TryGetValue(objectType, out value)) {
                value = new Dictionary<string, PropertyAccessor>();
                cache[objectType] = value;
            }
            PropertyAccessor accessor;
            if (!value.TryGetValue(propertyName, out accessor)) {
#pragma warning disable DX0003 // Do not create instances of internal type which constructor doesn't have documentation.
                accessor = PropertyAccessor.Create(objectType, propertyName, null);
#pragma warning restore DX0003
                value[propertyName] = accessor;
            }
            return accessor;
        }
    }
}
