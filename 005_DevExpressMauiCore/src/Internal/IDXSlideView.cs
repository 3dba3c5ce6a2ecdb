/*
 * Slide view contract: a view is built per data item from a template chosen per item, over the
 * actual source.
 */
using System.Collections;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public interface IDXSlideView {
        View CreateNewView(object item);
        IEnumerable ActualSource { get; }
        bool ItemsInUse { get; }
        IList Children { get; }
        void ClearAndInvalidate();
        DataTemplate GetActualTemplate(object item);
    }
}
