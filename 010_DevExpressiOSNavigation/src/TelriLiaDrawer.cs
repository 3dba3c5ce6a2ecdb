using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Navigation {
    // @interface TelriLiaDrawer : UIView <IShadowInfoProtocol>
    [BaseType (typeof(UIView))]
    interface TelriLiaDrawer : IShadowInfoProtocol {
        // @property (nonatomic, strong) UIColor * contentOverlayColor;
        [Export ("contentOverlayColor")]
        UIColor ContentOverlayColor { get; set; }

        // @property (copy, nonatomic) id<TelriLiaDrawerDataSource> dataSource;
        [Export ("dataSource", ArgumentSemantic.Copy)]
        ITelriLiaDrawerDataSource DataSource { get; set; }

        // @property (nonatomic, strong) UIColor * drawerBackgroundColor;
        [Export ("drawerBackgroundColor")]
        UIColor DrawerBackgroundColor { get; set; }

        // @property (nonatomic, strong) DXTabItemSizeSettings * drawerContentHeight;
        [Export ("drawerContentHeight")]
        DXTabItemSizeSettings DrawerContentHeight { get; set; }

        // @property (copy, nonatomic) id<TelriLiaDrawerDelegate> drawerDelegate;
        [Export ("drawerDelegate", ArgumentSemantic.Copy)]
        TelriLiaDrawerDelegate DrawerDelegate { get; set; }

        // @property (nonatomic, strong) DXTabItemSizeSettings * drawerFooterHeight;
        [Export ("drawerFooterHeight")]
        DXTabItemSizeSettings DrawerFooterHeight { get; set; }

        // @property (nonatomic, strong) DXTabItemSizeSettings * drawerHeaderHeight;
        [Export ("drawerHeaderHeight")]
        DXTabItemSizeSettings DrawerHeaderHeight { get; set; }

        // @property (nonatomic, strong) DXTabItemSizeSettings * height;
        [Export ("height")]
        DXTabItemSizeSettings Height { get; set; }

        // @property (nonatomic, assign) BOOL opened;
        [Export ("opened")]
        bool IsOpen { get; set; }

        // @property (nonatomic, assign) TransitionMode mode;
        [Export ("mode")]
        TransitionMode Mode { get; set; }

        // @property (nonatomic, assign) TabControlPosition position;
        [Export ("position")]
        TabControlPosition Position { get; set; }

        // @property (nonatomic, assign) BOOL overlayEnabled;
        [Export ("overlayEnabled")]
        bool ScrimEnabled { get; set; }

        // @property (nonatomic, strong) UIColor * shadowColor;
        [Export ("shadowColor")]
        UIColor ShadowColor { get; set; }

        // @property (nonatomic) double shadowOpacity;
        [Export ("shadowOpacity")]
        double ShadowOpacity { get; set; }

        // @property (nonatomic) double shadowRadius;
        [Export ("shadowRadius")]
        double ShadowRadius { get; set; }

        // @property (nonatomic) double shadowWidth;
        [Export ("shadowWidth")]
        double ShadowWidth { get; set; }

        // @property (nonatomic, assign) BOOL swipeEnabled;
        [Export ("swipeEnabled")]
        bool SwipeEnabled { get; set; }

        // @property (nonatomic, strong) DXTabItemSizeSettings * width;
        [Export ("width")]
        DXTabItemSizeSettings Width { get; set; }

        // @property (nonatomic, assign) BOOL closeDrawerOnTapContent;
        [Export ("closeDrawerOnTapContent")]
        bool CloseDrawerOnTapContent { get; set; }
    }
}
