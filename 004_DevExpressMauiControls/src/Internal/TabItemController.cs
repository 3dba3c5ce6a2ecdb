/*
 * Ties one TabItem to the platform objects built for it: a header model held strongly and a
 * content view held only through a weak reference, so the view can be collected and
 * CachedNativeView then reads null. The constructor subscribes to the item's PropertyChanged. A
 * subclass handles that in TabItemPropertyChanged and reports changes through the two Raise
 * methods, and Dispose removes the subscription.
 */
using System;
using System.ComponentModel;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Controls.Internal {
    public abstract class TabItemController<TNativeHeaderItemModel, TNativeView> : IDisposable where TNativeHeaderItemModel : class where TNativeView : class {
        WeakReference cachedNativeViewRef;
        protected TabItem xfTabItem;
        TNativeHeaderItemModel cachedNativeHeader;
        public event EventHandler ItemContentChanged;
        public event EventHandler ItemHeaderContentChanged;

        public TNativeHeaderItemModel CachedNativeHeader {
            get => cachedNativeHeader;
            // Every assignment, null included, is passed to ApplySettings, so ClearCache also
            // calls it with null.
            set {
                cachedNativeHeader = value;
                ApplySettings(value);
            }
        }
        public TNativeView CachedNativeView { 
            get => cachedNativeViewRef?.Target as TNativeView;
            // Even null is wrapped in a new WeakReference, so the getter returns null and the data
            // provider rebuilds the view on its next request.
            set => cachedNativeViewRef = new WeakReference(value); 
        }
        public TabItem TabItem => xfTabItem;
        protected TabItemController(TabItem tabItem) {
            xfTabItem = tabItem;
            xfTabItem.PropertyChanged += TabItemPropertyChanged;
        }
        internal virtual void ClearCache() {
            CachedNativeHeader = default(TNativeHeaderItemModel);
            CachedNativeView = null;
        }
        protected abstract void ApplySettings(TNativeHeaderItemModel cachedNativeView);
        protected abstract void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e);
        protected void RaiseItemContentChanged() {
            ItemContentChanged?.Invoke(this, EventArgs.Empty);
        }
        protected void RaiseItemHeaderContentChanged() {
            ItemHeaderContentChanged?.Invoke(this, EventArgs.Empty);
        }
        public virtual void Dispose() {
            // A second Dispose finds the field already null and does nothing.
            if (xfTabItem != null) {
                xfTabItem.PropertyChanged -= TabItemPropertyChanged;
                xfTabItem = null;
            }
        }
    }
}
