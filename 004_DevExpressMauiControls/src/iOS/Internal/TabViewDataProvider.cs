/*
 * Adapts a tab view to the native pager, tab bar and tab control data-source interfaces by
 * forwarding page views, header infos, item counts and listener registration to a wrapped
 * provider.
 */
using System;
using Foundation;
using UIKit;
using DevExpress.iOS.Navigation;

namespace DevExpress.Maui.Controls.iOS.Internal {
    internal class TabViewDataProvider : NSObject, IDXTabBarDataSource, IDXTabControlDataSource {
        readonly WeakReference providerRef;
        readonly TabsViewDataProvideriOS provider;
        /// <summary>
        /// Reads through the weak reference and may yield null, so each member below falls back to
        /// null or zero.
        /// </summary>
        TabsViewDataProvideriOS Provider { get { return providerRef.Target as TabsViewDataProvideriOS; } }
        public TabViewDataProvider(TabView tabView) {
            // The provider is held strongly for the lifetime of this object; accesses still
            // tolerate null.
            this.provider = new TabsViewDataProvideriOS(tabView);
            this.providerRef = new WeakReference(this.provider);
        }
        UIView IDXPagerDataSource.GetPageForIndex(int index) {
            return Provider?.GetView(index);
        }
        public void AddItemsSetChangedListener(IDXPagerDataSourceUpdatesDelegate listener) {
            Provider?.AddListener(listener);
        }
        DXTabItemViewInfo IDXTabBarDataSource.GetTabInfo(int index) {
            return Provider?.GetHeaderView(index);
        }
        /// <summary>
        /// Shared by both ItemsCount and TabsCount; it is 0 without a provider.
        /// </summary>
        int TabsCount { get { return Provider?.ItemsCount ?? 0; } }
        int IDXPagerDataSource.ItemsCount => TabsCount;
        int IDXTabBarDataSource.TabsCount => TabsCount;
        /// <summary>
        /// Converts the provider's native headers into an NSArray, or returns null when the
        /// provider gives none.
        /// </summary>
        NSArray<DXTabItemViewInfo> IDXTabBarDataSource.TabsInfo { get { var headersNative = Provider?.GetNativeHeaderViews(); return headersNative == null ? null : NSArray<DXTabItemViewInfo>.FromNSObjects(headersNative); } }
        /// <summary>
        /// Disposes the provider only on explicit disposal, not from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Provider?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
