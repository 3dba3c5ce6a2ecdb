/*
 * Raises InvalidateView with DXViewInvalidateEventArgs to ask the attached view to invalidate.
 */
using System;

namespace DevExpress.Maui.Core.Internal {
    public interface IDXViewController {
        event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
    }
}
