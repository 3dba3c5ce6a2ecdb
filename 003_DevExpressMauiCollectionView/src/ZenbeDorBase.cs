/*
 * Abstract base for a templated collection control. It registers bindable properties for the
 * header, footer, refresh and swipe settings, and creates a native view controller, a children
 * connector and an item view provider through EnsureCtor. Changing any header or footer property
 * reconfigures the matching content presenter, recounts the scroll items and asks the native
 * controller to update its items. Calls made with dataChanged mark the provider's bindings for
 * refresh, and the OnAfter hooks clear that mark once the native work finishes. Derived types
 * supply the scroll item count and the view type of each index: index 0 is the header when one is
 * shown, and the last index is the footer when one is shown.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Mvvm;
using DevExpress.Data;
using Thickness = Microsoft.Maui.Thickness;

namespace DevExpress.Maui.CollectionView {
    public abstract class ZenbeDorBase : View, IDXViewController, IAppearanceOwner {
        /// <summary>
        /// Applied only when the content is not a View and no template is set, for example a plain
        /// string.
        /// </summary>
        static Thickness DefaultHeaderAndFooterPadding = new Thickness(16);

        protected static readonly BindableProperty HeaderProperty;
        protected static readonly BindableProperty HeaderTemplateProperty;
        protected static readonly BindableProperty ShowHeaderProperty;
        protected static readonly BindableProperty FooterProperty;
        protected static readonly BindableProperty FooterTemplateProperty;
        protected static readonly BindableProperty ShowFooterProperty;
        protected static readonly BindableProperty IsRefreshingProperty;
        protected static readonly BindableProperty RaiseSwipeItemTapImmediatelyProperty;
        protected internal static readonly BindablePropertyKey ScrollItemCountPropertyKey;
        protected static readonly BindableProperty ScrollItemCountProperty;

        /// <summary>
        /// Maps the handler for this type, then creates every bindable property; Header, Footer,
        /// their templates and both Show flags send each change to the matching presenter update.
        /// </summary>
        static ZenbeDorBase() {
            DevExpressHandlers.TryAddHandler<ZenbeDorBase, ZenbeDorHandler>();
            var registrar = new BPRegistrar<ZenbeDorBase>();
            HeaderProperty = registrar.Create<object>(nameof(Header), null, (x, ov, nv) => x.UpdateHeaderContentPresenter(), mode: BindingMode.OneWay);
            HeaderTemplateProperty = registrar.Create<DataTemplate>(nameof(HeaderTemplate), null, (x, ov, nv) => x.UpdateHeaderContentPresenter(), mode: BindingMode.OneWay);
            ShowHeaderProperty = registrar.Create<bool>(nameof(ShowHeader), true, (x, ov, nv) => x.UpdateHeaderContentPresenter(), mode: BindingMode.OneWay);
            FooterProperty = registrar.Create<object>(nameof(Footer), null, (x, ov, nv) => x.UpdateFooterContentPresenter(), mode: BindingMode.OneWay);
            FooterTemplateProperty = registrar.Create<DataTemplate>(nameof(FooterTemplate), null, (x, ov, nv) => x.UpdateFooterContentPresenter(), mode: BindingMode.OneWay);
            ShowFooterProperty = registrar.Create<bool>(nameof(ShowFooter), true, (x, ov, nv) => x.UpdateFooterContentPresenter(), mode: BindingMode.OneWay);
            IsRefreshingProperty = registrar.Create<bool>(nameof(IsRefreshing), false, mode: BindingMode.TwoWay);
            RaiseSwipeItemTapImmediatelyProperty = registrar.Create<bool>(nameof(RaiseSwipeItemTapImmediately), false, mode: BindingMode.OneWay);
            // Read-only: writing it needs this key, which is reachable only from this type,
            // derived types and the same assembly.
            ScrollItemCountPropertyKey = registrar.CreateReadOnly<int>("ScrollItemCount", 0);
            ScrollItemCountProperty = ScrollItemCountPropertyKey.BindableProperty;
        }

        protected internal object Header {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }
        protected internal DataTemplate HeaderTemplate {
            get => (DataTemplate)GetValue(HeaderTemplateProperty);
            set => SetValue(HeaderTemplateProperty, value);
        }
        protected internal bool ShowHeader {
            get => (bool)GetValue(ShowHeaderProperty);
            set => SetValue(ShowHeaderProperty, value);
        }

        protected internal object Footer {
            get => GetValue(FooterProperty);
            set => SetValue(FooterProperty, value);
        }
        protected internal DataTemplate FooterTemplate {
            get => (DataTemplate)GetValue(FooterTemplateProperty);
            set => SetValue(FooterTemplateProperty, value);
        }
        protected internal bool ShowFooter {
            get => (bool)GetValue(ShowFooterProperty);
            set => SetValue(ShowFooterProperty, value);
        }

        protected bool IsRefreshing {
            get => (bool)GetValue(IsRefreshingProperty);
            set => SetValue(IsRefreshingProperty, value);
        }
        protected bool RaiseSwipeItemTapImmediately {
            get => (bool)GetValue(RaiseSwipeItemTapImmediatelyProperty);
            set => SetValue(RaiseSwipeItemTapImmediatelyProperty, value);
        }
        protected int ScrollItemCount {
            get => (int)GetValue(ScrollItemCountProperty);
            set => SetValue(ScrollItemCountPropertyKey, value);
        }

        public bool IsInitialized { get; private set; }
        protected internal DXObservableCollection<Element> LogicalChildrenCore => ChildrenConnector.LogicalChildren;

        /// <summary>
        /// Guarded by EnsureCtor so the controller exists even when it is read before the base
        /// constructor body has run.
        /// </summary>
        internal NativeViewController NativeViewController {
            get {
                EnsureCtor();
                return nativeViewController;
            }
        }

        internal ItemViewProvider ItemViewProvider {
            get {
                EnsureCtor();
                return itemViewProvider;
            }
        }

        /// <summary>
        /// The header takes a row only when ShowHeader is true and there is either content or a
        /// template; a null Header with no template shows nothing.
        /// </summary>
        internal bool ActualShowHeader => ShowHeader && (Header != null || HeaderTemplate != null);
        internal bool ActualShowFooter => ShowFooter && (Footer != null || FooterTemplate != null);

        /// <summary>
        /// Created on first access with font size 24, added as a logical child, and filled at once
        /// from the current header values.
        /// </summary>
        internal DXContentPresenter HeaderContentPresenter {
            get {
                if(headerContentPresenter == null) {
                    headerContentPresenter = new DXContentPresenter() { FontSize = 24 };
                    LogicalChildrenCore.Add(headerContentPresenter);
                    UpdateHeaderContentPresenter();
                }
                return headerContentPresenter;
            }
        }
        internal DXContentPresenter FooterContentPresenter {
            get {
                if(footerContentPresenter == null) {
                    footerContentPresenter = new DXContentPresenter() { FontSize = 24 };
                    LogicalChildrenCore.Add(footerContentPresenter);
                    UpdateFooterContentPresenter();
                }
                return footerContentPresenter;
            }
        }

        private DXContentPresenter headerContentPresenter;
        private DXContentPresenter footerContentPresenter;

        DXChildrenConnector ChildrenConnector {
            get {
                EnsureCtor();
                return childrenConnector;
            }
        }

        DXChildrenConnector childrenConnector;
        ItemViewProvider itemViewProvider;

        /// <summary>
        /// Runs EnsureCtor so the controller, connector and provider exist once construction ends.
        /// </summary>
        public ZenbeDorBase() {
            EnsureCtor();
        }

        /// <summary>
        /// OnInitialized runs at most once; OnParentSet calls this when the control gets a parent.
        /// </summary>
        public void Initialize() {
            if(IsInitialized) return;
            IsInitialized = true;
            OnInitialized();
        }

        public void ScrollTo(int scrollIndex, DXScrollToPosition position) {
            NativeViewController?.ScrollTo(scrollIndex, position);
        }

        protected internal void NativeViewUpdateItems(bool dataChanged = false) {
            // Returns early while IsRefreshing is true, so even a data change is not marked;
            // NativeViewRebuild has no such check.
            if(IsRefreshing) return;
            if(dataChanged)
                ItemViewProvider.InvalidateBindingContext();
            NativeViewController.UpdateItems();
        }
        protected internal void NativeViewRebuild(bool dataChanged = false, bool forceClearViews = false) {
            if(dataChanged)
                ItemViewProvider.InvalidateBindingContext();
            NativeViewController.Rebuild(forceClearViews);
        }

        /// <summary>
        /// The flag is set before the hooks run, so a hook that reads a guarded property does not
        /// re-enter this method.
        /// </summary>
        protected void EnsureCtor() {
            if(isCtorInitialized) return;
            isCtorInitialized = true;
            OnBeforeCtor();
            OnAfterCtor();
        }
        protected virtual void OnBeforeCtor() {
            nativeViewController = new NativeViewController(Dispatcher, OnBeforeNativeViewRebuild, OnBeforeNativeViewUpdateItems);
            // The connector throws NotSupportedException for visible children; item views and the
            // header and footer presenters are added as logical children.
            childrenConnector = new DevExpress.Maui.Core.Internal.DXChildrenConnector(this, (child, index, isVisibleChild) => {
                if(isVisibleChild)
                    throw new NotSupportedException();
            }, (child, index, isVisibleChild) => { }, false);
            // The cast throws during construction unless the concrete type implements IZenbeDor.
            itemViewProvider = new ItemViewProvider((IZenbeDor)this);
        }
        protected virtual void OnAfterCtor() {
        }
        protected virtual void OnInitialized() {
        }
        protected override void OnParentSet() {
            // Initialization happens on attach only; a detach with a null Parent does nothing
            // here.
            if(Parent != null)
                Initialize();
            base.OnParentSet();
        }
        protected override void OnHandlerChanged() {
            base.OnHandlerChanged();
            // A handler change drops every visible and pooled view, so item views are built again
            // for the new handler.
            ItemViewProvider.Clear();
        }
        protected virtual void OnBeforeNativeViewRebuild() { }
        protected virtual void OnBeforeNativeViewUpdateItems() { }
        /// <summary>
        /// Clears the provider's refresh mark after a rebuild; an override that skips base leaves
        /// it set.
        /// </summary>
        protected internal virtual void OnAfterNativeViewRebuild() {
            ItemViewProvider.OnUpdateCompleted();
        }
        protected internal virtual void OnAfterNativeViewUpdateItems() {
            ItemViewProvider.OnUpdateCompleted();
        }

        protected void UpdateScrollItemCount() => ScrollItemCount = GetScrollItemCount();

        protected bool IsItem(int index) => !IsHeader(index) && !IsFooter(index);
        protected bool IsHeader(int index) => ActualShowHeader && index == 0;
        /// <summary>
        /// The footer is the last scroll item: with a count of 12 and a footer shown, any index of
        /// 11 or more is the footer.
        /// </summary>
        protected bool IsFooter(int index) => ActualShowFooter && index >= GetScrollItemCount() - 1;
        protected abstract int GetScrollItemCount();

        protected ItemViewType GetViewTypeByIndex(int visibleIndex) {
            // Header and footer are checked first, so derived types classify only real items.
            if(IsHeader(visibleIndex)) return ItemViewType.Header;
            if(IsFooter(visibleIndex)) return ItemViewType.Footer;
            return GetItemViewTypeByIndex(visibleIndex);
        }
        protected abstract ItemViewType GetItemViewTypeByIndex(int visibleIndex);

        /// <summary>
        /// With a header shown, visible index 1 maps to source index 0, and visible index 0, the
        /// header itself, maps to -1.
        /// </summary>
        protected int TransformVisibleIndexToSourceIndex(int index) {
            if(!ActualShowHeader) return index;
            return index - 1;
        }
        protected int TransformSourceIndexToVisibleIndex(int index) {
            if(!ActualShowHeader) return index;
            return index + 1;
        }

        void UpdateHeaderContentPresenter() {
            // Returns when there is no presenter yet and nothing would be shown. When the getter
            // below creates the presenter, it runs this method once more before the assignments
            // continue.
            if(headerContentPresenter == null && !ActualShowHeader) return;
            HeaderContentPresenter.Content = Header;
            // A selector goes into ContentTemplateSelector and clears ContentTemplate; a plain
            // template does the reverse, so at most one of the two is set.
            var selector = HeaderTemplate as DataTemplateSelector;
            if(selector != null) {
                HeaderContentPresenter.ContentTemplate = null;
                HeaderContentPresenter.ContentTemplateSelector = selector;
            } else {
                HeaderContentPresenter.ContentTemplate = HeaderTemplate;
                HeaderContentPresenter.ContentTemplateSelector = null;
            }
            HeaderContentPresenter.Padding = (!(Header is View) && HeaderTemplate == null) ? DefaultHeaderAndFooterPadding : Thickness.Zero;
            // Showing or hiding the header changes the scroll item count, so the count is updated
            // before the native item update.
            UpdateScrollItemCount();
            NativeViewUpdateItems();
        }
        void UpdateFooterContentPresenter() {
            // Mirrors the header logic for the footer presenter.
            if(footerContentPresenter == null && !ActualShowFooter) return;
            FooterContentPresenter.Content = Footer;
            var selector = FooterTemplate as DataTemplateSelector;
            if(selector != null) {
                FooterContentPresenter.ContentTemplate = null;
                FooterContentPresenter.ContentTemplateSelector = selector;
            } else {
                FooterContentPresenter.ContentTemplate = FooterTemplate;
                FooterContentPresenter.ContentTemplateSelector = null;
            }
            FooterContentPresenter.Padding = (!(Footer is View) && FooterTemplate == null) ? DefaultHeaderAndFooterPadding : Thickness.Zero;
            UpdateScrollItemCount();
            NativeViewUpdateItems();
        }

        event EventHandler<DXViewInvalidateEventArgs> invalidateView;
        /// <summary>
        /// Explicit interface event backed by a private field, so OnAppearanceChanged can raise it.
        /// </summary>
        event EventHandler<DXViewInvalidateEventArgs> IDXViewController.InvalidateView {
            add { invalidateView += value; }
            remove { invalidateView -= value; }
        }
        void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) {
            // Passes appearance and theme changes on to the subscribers; with none, nothing is
            // raised.
            invalidateView?.Invoke(this, new DXViewInvalidateEventArgs(isThemeChanged));
        }

        NativeViewController nativeViewController;
        bool isCtorInitialized;
    }
}
