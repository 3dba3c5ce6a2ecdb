/*
 * Disposable data source for a native tab view, generic over header model, content view and
 * listener types, supplying headers and views by index, all headers, the item count, and listener
 * registration.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UIKit;

namespace DevExpress.Maui.Controls.iOS.Internal {
    interface ITabViewDataProvider<TNativeItemHeaderModel, TNativeContentView, TNativeTabControlItemsChangedListener>: IDisposable {
        TNativeItemHeaderModel GetHeaderView(int index);
        TNativeItemHeaderModel[] GetNativeHeaderViews();
        TNativeContentView GetView(int index);

        int ItemsCount { get; }

        void AddListener(TNativeTabControlItemsChangedListener listener);
    }
}
