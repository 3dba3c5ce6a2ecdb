using System;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;
namespace DevExpress.iOS.ListView
{
	// @interface DXListView : UIView
	[BaseType (typeof(UIView))]
	interface DXListView
	{
		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		IntPtr Constructor (NSCoder coder);

		// @property (nonatomic) NSInteger spanCount;
		[Export ("spanCount")]
		int SpanCount { get; set; }

		// @property (nonatomic) CGFloat spanSpacing;
		[Export ("spanSpacing")]
		double SpanSpacing { get; set; }

		// @property (nonatomic) CGFloat itemSpacing;
		[Export ("itemSpacing")]
		double ItemSpacing { get; set; }

		// @property (nonatomic) CGFloat itemSize;
		[Export ("itemSize")]
		double ItemSize { get; set; }

		// @property (nonatomic) CGFloat minItemSize;
		[Export ("minItemSize")]
		double MinItemSize { get; set; }

		// @property (nonatomic) CGFloat maxItemSize;
		[Export ("maxItemSize")]
		double MaxItemSize { get; set; }

		// @property (nonatomic) CGFloat groupItemSize;
		[Export ("groupItemSize")]
		double GroupItemSize { get; set; }

		// @property (nonatomic) CGFloat minGroupItemSize;
		[Export ("minGroupItemSize")]
		double MinGroupItemSize { get; set; }

		// @property (nonatomic) CGFloat maxGroupItemSize;
		[Export ("maxGroupItemSize")]
		double MaxGroupItemSize { get; set; }

		// @property (nonatomic) DXListViewOrientation orientation;
		[Export ("orientation")]
		DXListViewOrientation Orientation { get; set; }

		// @property (nonatomic, strong) id<DXListViewItemViewProvider> _Nullable swipeItemsViewProvider;
		[NullAllowed, Export ("swipeItemsViewProvider")]
		NSObject SwipeItemsViewProvider { get; set; }

		// @property (nonatomic, strong) id<DXListViewItemViewProvider> _Nullable itemViewProvider;
		[NullAllowed, Export ("itemViewProvider")]
		NSObject ItemViewProvider { get; set; }

		// @property (nonatomic, strong) id<DXListViewDelegate> _Nullable delegate;
		[NullAllowed, Export ("delegate", ArgumentSemantic.Weak)]
		NSObject WeakDelegate { get; set; }

		// @property (nonatomic) BOOL allowScrollsToTop;
		[Export ("allowScrollsToTop")]
		bool AllowScrollsToTop { get; set; }

		// @property (nonatomic) BOOL showHeader;
		[Export ("showHeader")]
		bool ShowHeader { get; set; }

		// @property (nonatomic) BOOL showFooter;
		[Export ("showFooter")]
		bool ShowFooter { get; set; }

		// @property (nonatomic, strong) UIColor * _Null_unspecified itemSeparatorColor;
		[Export ("itemSeparatorColor")]
		UIColor ItemSeparatorColor { get; set; }

		// @property (nonatomic) CGFloat itemSeparatorThickness;
		[Export ("itemSeparatorThickness")]
		double ItemSeparatorThickness { get; set; }

		// @property (nonatomic, strong) UIColor * _Null_unspecified groupItemSeparatorColor;
		[Export ("groupItemSeparatorColor")]
		UIColor GroupItemSeparatorColor { get; set; }

		// @property (nonatomic) CGFloat groupItemSeparatorThickness;
		[Export ("groupItemSeparatorThickness")]
		double GroupItemSeparatorThickness { get; set; }

		// @property (nonatomic) BOOL showItemSeparatorBeforeGroup;
		[Export ("showItemSeparatorBeforeGroup")]
		bool ShowItemSeparatorBeforeGroup { get; set; }

		// @property (nonatomic) CGFloat startItemSeparatorCapMargin;
		[Export ("startItemSeparatorCapMargin")]
		double StartItemSeparatorCapMargin { get; set; }

		// @property (nonatomic) CGFloat endItemSeparatorCapMargin;
		[Export ("endItemSeparatorCapMargin")]
		double EndItemSeparatorCapMargin { get; set; }

		// @property (nonatomic) CGFloat startGroupItemSeparatorCapMargin;
		[Export ("startGroupItemSeparatorCapMargin")]
		double StartGroupItemSeparatorCapMargin { get; set; }

		// @property (nonatomic) CGFloat endGroupItemSeparatorCapMargin;
		[Export ("endGroupItemSeparatorCapMargin")]
		double EndGroupItemSeparatorCapMargin { get; set; }

		// @property (nonatomic, strong) UIColor * _Null_unspecified indicatorColor;
		[Export ("indicatorColor")]
		UIColor IndicatorColor { get; set; }

		// @property (nonatomic) BOOL isScrollBarVisible;
		[Export ("isScrollBarVisible")]
		bool IsScrollBarVisible { get; set; }

		// @property (nonatomic) BOOL isPullToRefreshEnabled;
		[Export ("isPullToRefreshEnabled")]
		bool IsPullToRefreshEnabled { get; set; }

		// @property (nonatomic) BOOL isRefreshing;
		[Export ("isRefreshing")]
		bool IsRefreshing { get; set; }

		// @property (nonatomic) BOOL isLoadMoreEnabled;
		[Export ("isLoadMoreEnabled")]
		bool IsLoadMoreEnabled { get; set; }

		// @property (nonatomic) BOOL enabled;
		[Export ("enabled")]
		bool Enabled { get; set; }

		// @property (nonatomic) BOOL allowFixedGroupHeaders;
		[Export ("allowFixedGroupHeaders")]
		bool AllowFixedGroupHeaders { get; set; }

		// @property (nonatomic) BOOL allowCascadeUpdate;
		[Export ("allowCascadeUpdate")]
		bool AllowCascadeUpdate { get; set; }

		// @property (nonatomic) BOOL reduceSizeToContent;
		[Export ("reduceSizeToContent")]
		bool ReduceSizeToContent { get; set; }

		// @property (nonatomic, strong) id<DXListViewSwipeViewDelegate> _Nullable swipeViewDelegate;
		[NullAllowed, Export ("swipeViewDelegate", ArgumentSemantic.Weak)]
		NSObject WeakSwipeViewDelegate { get; set; }
		
		/// <summary>
		/// Typed-looking alias over the weak "delegate" property: reads and writes go straight
		/// through WeakDelegate, so the native side does not retain the object. The caller must
		/// keep its own strong reference for as long as the list should raise callbacks, or the
		/// delegate can be collected and callbacks stop. Null is accepted and detaches it.
		/// </summary>
		[Wrap ("WeakDelegate")]
		[NullAllowed]
		NSObject Delegate { get; set; }
		
		/// <summary>
		/// Alias over the weak "swipeViewDelegate" property with the same ownership rule as
		/// Delegate: the list does not keep the object alive, so hold a managed reference
		/// elsewhere. Unlike the swipe and item view providers, which are declared strong and are
		/// retained by the native view, this one is weak.
		/// </summary>
		[Wrap ("WeakSwipeViewDelegate")]
		[NullAllowed]
		NSObject SwipeViewDelegate { get; set; }


		// -(void)rebuild:(BOOL)forceClearViews;
		[Export ("rebuild:")]
		void Rebuild (bool forceClearViews);

		// -(void)updateVisibleViews;
		[Export ("updateVisibleViews")]
		void UpdateVisibleViews ();

		// -(void)updateItem:(NSInteger)index;
		[Export ("updateItem:")]
		void UpdateItem (int index);

		// -(void)updateItems;
		[Export ("updateItems")]
		void UpdateItems ();

		// -(void)moveItem:(NSInteger)fromIndex to:(NSInteger)toIndex updateSource:(void (^ _Nonnull)())updateSource callback:(void (^ _Nonnull)())callback withAnimation:(BOOL)animate;
		[Export ("moveItem:to:updateSource:callback:withAnimation:")]
		void MoveItem (int fromIndex, int toIndex, Action updateSource, Action callback, bool animate);

		// -(void)scrollToItem:(NSInteger)index toPosition:(DXScrollToPosition)position;
		[Export ("scrollToItem:toPosition:")]
		void ScrollToItem (int index, DXScrollToPosition position);

		// -(void)hideSwipeItems:(BOOL)animated;
		[Export ("hideSwipeItems:")]
		void HideSwipeItems (bool animated);
	}
}
