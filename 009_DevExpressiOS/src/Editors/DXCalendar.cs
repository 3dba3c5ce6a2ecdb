using System;
using System.Runtime.InteropServices;
using CoreAnimation;
using CoreGraphics;
using ObjCRuntime;
using UIKit;
using Foundation;
namespace DevExpress.iOS.Editors {
    // @interface DXCalendar : UIView
    [BaseType (typeof(UIView))]
    interface DXCalendar {
        // @property (nonatomic, copy) DXCalendarItemViewProvider * _Nullable headerViewProvider;
        [NullAllowed, Export ("headerViewProvider", ArgumentSemantic.Copy)]
        IDXCalendarItemViewProvider HeaderViewProvider { get; set; }
        // @property (nonatomic, copy) DXCalendarItemViewProvider * _Nullable itemViewProvider;
        [NullAllowed, Export ("itemViewProvider", ArgumentSemantic.Copy)]
        IDXCalendarItemViewProvider ItemViewProvider { get; set; }
        // @property (nonatomic, strong) DXCalendarViewType _Null_unspecified activeViewType;
        [Export ("activeViewType")]
        DXCalendarViewType ActiveViewType { get; set; }
        // @property (nonatomic, copy) id<DXCalendarDelegate> _Nullable delegate;
        [NullAllowed, Export ("delegate", ArgumentSemantic.Copy)]
        NSObject WeakDelegate { get; set; }
        /// <summary>
        /// Typed view of the same native "delegate" property that WeakDelegate exports, so both
        /// always read and write one slot, and assigning either replaces whatever the other set.
        /// Use WeakDelegate to attach any NSObject that answers the delegate selectors without
        /// deriving from DXCalendarDelegate. When the stored object is not a DXCalendarDelegate,
        /// this getter yields null even though WeakDelegate still holds it, so a null here does not
        /// mean no delegate is set. Both accept null to clear the delegate. The native property is
        /// declared copy rather than weak, so the assigned object is retained by the view and a
        /// managed reference is not needed to keep it alive.
        /// </summary>
        [NullAllowed, Wrap ("WeakDelegate")]
        DXCalendarDelegate Delegate { get; set; }
        // @property (nonatomic) UIEdgeInsets padding;
        [Export ("padding")]
        UIEdgeInsets Padding { get; set; }
        // @property (nonatomic) UIEdgeInsets viewPadding;
        [Export ("viewPadding")]
        UIEdgeInsets ViewPadding { get; set; }
        // @property (nonatomic) CGFloat horizontalCellSpacing;
        [Export ("horizontalCellSpacing")]
        NFloat HorizontalCellSpacing { get; set; }
        // @property (nonatomic) CGFloat verticalCellSpacing;
        [Export ("verticalCellSpacing")]
        NFloat VerticalCellSpacing { get; set; }
        // @property (nonatomic) CGFloat cellMinSize;
        [Export ("cellMinSize")]
        NFloat CellMinSize { get; set; }
        // -(void)cellTap:(NSInteger)index;
        [Export ("cellTap:")]
        void CellTap (int index);
        // -(BOOL)canBackward;
        [Export ("canBackward")]
        bool CanBackward ();
        // -(BOOL)canForward;
        [Export ("canForward")]
        bool CanForward ();
        // -(void)update;
        [Export ("update")]
        void Update ();
        // -(void)rebuild;
        [Export ("rebuild")]
        void Rebuild ();
        // -(void)backward:(BOOL)animated;
        [Export ("backward:")]
        void Backward (bool animated);
        // -(void)forward:(BOOL)animated;
        [Export ("forward:")]
        void Forward (bool animated);
        // -(void)setCurrentMonth:(NSInteger)year :(NSInteger)month;
        [Export ("setCurrentMonth::")]
        void SetCurrentMonth (int year, int month);
        // -(void)setMinDate:(NSInteger)year :(NSInteger)month :(NSInteger)day;
        [Export ("setMinDate:::")]
        void SetMinDate (int year, int month, int day);
        // -(void)setMaxDate:(NSInteger)year :(NSInteger)month :(NSInteger)day;
        [Export ("setMaxDate:::")]
        void SetMaxDate (int year, int month, int day);
    }
}
