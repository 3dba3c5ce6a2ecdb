/*
 * Connects the collection view element to an iOS DXListView. ConnectHandler pushes the settings
 * and creates the view provider and the list and swipe delegates, then attaches them to the native
 * view. After that it gives the element's NativeViewController a NativeViewWrapper and forces an
 * update, and DisconnectHandler undoes this. Settings reach the native view through
 * ApplyPropertyChange, one name at a time from UpdateValue or for every public ZenbeDor property
 * from AssignProperties. AssignProperties and UpdateAll stop early when the native view reports it
 * is disposed.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Internal;
using DevExpress.iOS.ListView;
using Microsoft.Maui.Handlers;
using Foundation;
using System.Reflection;
namespace DevExpress.Maui.CollectionView.Internal {
	using TypeExtensions = DevExpress.Maui.CollectionView.iOS.Internal.TypeExtensions;
	using ViewProvider = DevExpress.Maui.CollectionView.iOS.Internal.ViewProvider;
	using ListViewDelegate = DevExpress.Maui.CollectionView.iOS.Internal.ListViewDelegate;
	using SwipeViewDelegate = DevExpress.Maui.CollectionView.iOS.Internal.SwipeViewDelegate;
	public class ZenbeDorHandler : DXViewHandler<ZenbeDorBase, DXListView> {
		public new IZenbeDor VirtualView { get { return (IZenbeDor)base.VirtualView; } }
		internal ViewProvider viewProvider { get { return (ViewProvider)viewProviderRef.Target; } }
		/// <summary>
		/// These fields hold weak references only, so they never keep the provider or delegates
		/// alive. Once its target is collected, viewProvider returns null.
		/// </summary>
		internal WeakReference viewProviderRef, listViewDelegateRef, swipeViewDelegateRef;
		protected override DXListView CreateNativeView() {
			return new DXListView();
		}
		protected override void ConnectHandler(DXListView nativeView) {
			base.ConnectHandler(nativeView);
			// This settings pass runs before any provider or delegate is attached to the native
			// view.
			AssignProperties();
			ViewProvider viewProvider = new ViewProvider(VirtualView);
			ListViewDelegate listViewDelegate = new ListViewDelegate(VirtualView);
			// The swipe delegate gets the same ViewProvider instance that is also used for item
			// and swipe-item views.
			SwipeViewDelegate swipeViewDelegate = new SwipeViewDelegate(VirtualView, viewProvider);
			viewProviderRef = new WeakReference(viewProvider);
			listViewDelegateRef = new WeakReference(listViewDelegate);
			swipeViewDelegateRef = new WeakReference(swipeViewDelegate);
			// One provider serves both item views and swipe-item views. The controller hand-off
			// after this happens only once all four native hooks are set.
			nativeView.ItemViewProvider = viewProvider;
			nativeView.SwipeItemsViewProvider = viewProvider;
			nativeView.Delegate = listViewDelegate;
			nativeView.SwipeViewDelegate = swipeViewDelegate;
			((ZenbeDorBase)VirtualView).NativeViewController.SetNativeView(new NativeViewWrapper(nativeView));
			((ZenbeDorBase)VirtualView).NativeViewController.ForceUpdate();
		}
		/// <summary>
		/// First the wrapper is detached from the controller, so the controller holds no native
		/// view while base teardown runs. Then the delegates and providers are cleared.
		/// </summary>
		protected override void DisconnectHandler(DXListView nativeView) {
			((ZenbeDorBase)VirtualView).NativeViewController.SetNativeView(null);
			base.DisconnectHandler(nativeView);
			nativeView.Delegate = null;
			nativeView.SwipeViewDelegate = null;
			nativeView.ItemViewProvider = null;
			nativeView.SwipeItemsViewProvider = null;
		}
		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			// Base mapping runs first, then the name goes through ApplyPropertyChange, which
			// ignores names that have no case.
			ApplyPropertyChange(property);
		}
		protected override void UpdateAll() {
			// The whole refresh is skipped when the native list is already disposed.
			if(PlatformView.IsDisposed()) return;
			base.UpdateAll();
			AssignProperties();
		}
		void AssignProperties() {
			if(PlatformView.IsDisposed()) return;
			// Reflects over the concrete ZenbeDor type, so every public instance property
			// name goes through the switch; names with no case are ignored.
			PropertyInfo[] icollectionViewProperties = typeof(ZenbeDor).GetProperties(BindingFlags.Public | BindingFlags.Instance);
			foreach(PropertyInfo property in icollectionViewProperties)
				ApplyPropertyChange(property.Name);
		}
		/// <summary>
		/// Each case copies one element value to the native view and returns; names not listed do
		/// nothing.
		/// </summary>
		void ApplyPropertyChange(string propertyName) {
			switch(propertyName) {
				// Colors go through ToUIColorDX before they are assigned, here and for the
				// indicator and separator colors.
				case nameof(ZenbeDor.BackgroundColor): PlatformView.BackgroundColor = VirtualView.BackgroundColor.ToUIColorDX(); return;
				case nameof(ZenbeDor.AllowCascadeUpdate): PlatformView.AllowCascadeUpdate = VirtualView.AllowCascadeUpdate; return;
				// Besides setting the native flag, this case tells the element through
				// PlatformSizeChanged that its platform size changed.
				case nameof(ZenbeDor.ReduceSizeToContent): PlatformView.ReduceSizeToContent = VirtualView.ReduceSizeToContent; MauiReflection.VisualElement.PlatformSizeChanged((Microsoft.Maui.Controls.VisualElement)VirtualView); return;
				case nameof(ZenbeDor.Orientation): PlatformView.Orientation = TypeExtensions.ToNative(VirtualView.Orientation); return;
				case nameof(ZenbeDor.MinItemSize): PlatformView.MinItemSize = VirtualView.MinItemSize; return;
				case nameof(ZenbeDor.ItemSize): PlatformView.ItemSize = VirtualView.ItemSize; return;
				case nameof(ZenbeDor.ItemSpacing): PlatformView.ItemSpacing = VirtualView.ItemSpacing; return;
				case nameof(ZenbeDor.ItemSpanCount): PlatformView.SpanCount = VirtualView.ItemSpanCount; return;
				case nameof(ZenbeDor.ItemSpanSpacing): PlatformView.SpanSpacing = VirtualView.ItemSpanSpacing; return;
				case nameof(ZenbeDor.MinGroupHeaderSize): PlatformView.MinGroupItemSize = VirtualView.MinGroupHeaderSize; return;
				case nameof(ZenbeDor.GroupHeaderSize): PlatformView.GroupItemSize = VirtualView.GroupHeaderSize; return;
				case nameof(ZenbeDor.AllowFixedGroupHeaders): PlatformView.AllowFixedGroupHeaders = VirtualView.AllowFixedGroupHeaders; return;
				case nameof(ZenbeDor.IndicatorColor): PlatformView.IndicatorColor = VirtualView.IndicatorColor.ToUIColorDX(); return;
				case nameof(ZenbeDor.IsRefreshing): PlatformView.IsRefreshing = VirtualView.IsRefreshing; return;
				case nameof(ZenbeDor.IsLoadMoreEnabled): PlatformView.IsLoadMoreEnabled = VirtualView.IsLoadMoreEnabled; return;
				case nameof(ZenbeDor.IsPullToRefreshEnabled): PlatformView.IsPullToRefreshEnabled = VirtualView.IsPullToRefreshEnabled; return;
				case nameof(ZenbeDor.IsScrollBarVisible): PlatformView.IsScrollBarVisible = VirtualView.IsScrollBarVisible; return;
				case nameof(ZenbeDor.AllowScrollsToTop): PlatformView.AllowScrollsToTop = VirtualView.AllowScrollsToTop; return;
				// A change to IsEnabled sets the native Enabled flag and also calls UpdateItems.
				case nameof(ZenbeDor.IsEnabled): PlatformView.Enabled = VirtualView.IsEnabled; PlatformView.UpdateItems(); return;
				case nameof(ZenbeDor.ItemSeparatorColor): PlatformView.ItemSeparatorColor = VirtualView.ItemSeparatorColor.ToUIColorDX(); return;
				case nameof(ZenbeDor.ItemSeparatorThickness): PlatformView.ItemSeparatorThickness = VirtualView.ItemSeparatorThickness; return;
				// The Size is split into two values: for example, a Width of 8 and a Height of 16
				// give a start margin of 8 and an end margin of 16.
				case nameof(ZenbeDor.ItemSeparatorCapMargin): PlatformView.StartItemSeparatorCapMargin = VirtualView.ItemSeparatorCapMargin.Width; PlatformView.EndItemSeparatorCapMargin = VirtualView.ItemSeparatorCapMargin.Height; return;
				case nameof(ZenbeDor.ItemSeparatorShowBeforeGroup): PlatformView.ShowItemSeparatorBeforeGroup = VirtualView.ItemSeparatorShowBeforeGroup; return;
				case nameof(ZenbeDor.GroupItemSeparatorColor): PlatformView.GroupItemSeparatorColor = VirtualView.GroupItemSeparatorColor.ToUIColorDX(); return;
				case nameof(ZenbeDor.GroupItemSeparatorThickness): PlatformView.GroupItemSeparatorThickness = VirtualView.GroupItemSeparatorThickness; return;
				case nameof(ZenbeDor.GroupItemSeparatorCapMargin): PlatformView.StartGroupItemSeparatorCapMargin = VirtualView.GroupItemSeparatorCapMargin.Width; PlatformView.EndGroupItemSeparatorCapMargin = VirtualView.GroupItemSeparatorCapMargin.Height; return;
				case nameof(ZenbeDor.UseRippleEffect):
				case nameof(ZenbeDor.RippleColor):
				// In a full AssignProperties pass each of these three names reaches this case, so
				// UpdateVisibleViews runs once per name.
				case nameof(ZenbeDor.RippleEffectPosition): PlatformView.UpdateVisibleViews(); return;
				case nameof(ZenbeDor.HeaderTemplate):
				case nameof(ZenbeDor.FooterTemplate):
				case nameof(ZenbeDor.Header):
				case nameof(ZenbeDor.Footer):
				case nameof(ZenbeDor.ShowHeader):
				case nameof(ZenbeDor.ShowFooter):
					// The cast to ZenbeDorBase is needed because ActualShowHeader and
					// ActualShowFooter are not on IZenbeDor. Any of the six names above sets both
					// native flags again.
					var zenbeDor = (ZenbeDorBase)VirtualView;
					PlatformView.ShowHeader = zenbeDor.ActualShowHeader;
					PlatformView.ShowFooter = zenbeDor.ActualShowFooter;
					return;
			}
		}
	}
}
