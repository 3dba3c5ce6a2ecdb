/*
 * Read-only indexed access: item by index, count and index lookup by value.
 */
using DevExpress.Data;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    interface IListAccessor {
        object this[int index] { get; }
        int Count { get; }
        int IndexOf(object value);
    }
}
