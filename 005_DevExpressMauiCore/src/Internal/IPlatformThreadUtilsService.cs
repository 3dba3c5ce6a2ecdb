/*
 * Service reporting whether the current code runs on the main thread.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace DevExpress.Maui.Core.Internal {
    interface IPlatformThreadUtilsService {
        bool IsMainThread { get; }
    }
}
