/*
 * Declares, as a Xamarin.iOS binding definition, the Objective-C delegate protocol through which a
 * list view reports drag and drop, taps, paging, pull-to-refresh, layout, scrolling and rebuild
 * events to its owner. It also asks the owner whether drags, drops, loading more and refreshing
 * are allowed. Each method maps to the selector in its Export attribute, and Abstract marks every
 * one as required, so an implementer must supply all fifteen. With Protocol and Model together,
 * the protocol can be implemented through the interface or by subclassing a generated model class.
 */
using CoreGraphics;
using DevExpress.iOS.ListView;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.ListView
{
	// @protocol DXListViewDelegate <NSObject>
	[Protocol, Model]
	[BaseType(typeof(NSObject))]
	interface DXListViewDelegate
	{
		// @required -(BOOL)canStartDrag:(NSInteger)index;
		[Export("canStartDrag:"), Abstract]
		bool CanStartDrag(int index);

		// @required -(BOOL)canDrop:(NSInteger)sourceIndex to:(NSInteger)targetIndex;
		[Export("canDrop:to:"), Abstract]
		bool CanDrop(int sourceIndex, int targetIndex);

		// @required -(void)drop:(NSInteger)sourceIndex to:(NSInteger)targetIndex;
		[Export("drop:to:"), Abstract]
		void Drop(int sourceIndex, int targetIndex);

		// @required -(void)itemTap:(NSInteger)visibleIndex point:(CGPoint)point view:(UIView *)view;
		[Export("itemTap:point:view:"), Abstract]
		void ItemTap(int visibleIndex, CGPoint point, UIView view);

		// @required -(void)itemTapConfirmed:(NSInteger)visibleIndex;
		[Export("itemTapConfirmed:"), Abstract]
		void ItemTapConfirmed(int visibleIndex);

		// @required -(void)itemDoubleTap:(NSInteger)visibleIndex;
		[Export("itemDoubleTap:"), Abstract]
		void ItemDoubleTap(int visibleIndex);

		// @required -(void)itemLongPress:(NSInteger)visibleIndex;
		[Export("itemLongPress:"), Abstract]
		void ItemLongPress(int visibleIndex);

		// @required -(BOOL)canLoadMore;
		[Export("canLoadMore"), Abstract]
		bool CanLoadMore();

		// @required -(void)loadMore;
		[Export("loadMore"), Abstract]
		void LoadMore();

		// @required -(BOOL)canPullToRefresh;
		[Export("canPullToRefresh"), Abstract]
		bool CanPullToRefresh();

		// @required -(void)pullToRefresh;
		[Export("pullToRefresh"), Abstract]
		void PullToRefresh();

		// @required -(void)layoutDidChange;
		[Export("layoutDidChange"), Abstract]
		void LayoutDidChange();

		// @required -(void)scrolled:(DXListViewScrolledEventArgs *)args;
		[Export("scrolled:"), Abstract]
		void Scrolled(DXListViewScrolledEventArgs args);

		// @required -(void)onAfterRebuild;
		[Export("onAfterRebuild"), Abstract]
		void OnAfterRebuild();

		// @required -(void)onAfterUpdateItems;
		[Export("onAfterUpdateItems"), Abstract]
		void OnAfterUpdateItems();
	}

	/// <summary>
	/// Empty companion interface, following the binding convention in which the I-prefixed name
	/// stands for the protocol itself. Other binding definitions can use it as a parameter or
	/// property type, and its members come from the protocol declared above.
	/// </summary>
	interface IDXListViewDelegate { }
}
