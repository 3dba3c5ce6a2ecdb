using System;
using Foundation;
using ObjCRuntime;
using UIKit;
using DevExpress.iOS.Popup;

namespace DevExpress.iOS.Editors
{
    // @interface DXItemsEditBase : DXTextEditBase <DXDataDelegate, DXDropdownDelegate>
    [BaseType(typeof(DXTextEditBase))]
    interface DXItemsEditBase : IDXDataDelegate, IDXDropdownDelegate
    {
        /// <summary>
        /// Binds the Objective-C "init" selector so managed code can create the editor directly,
        /// without a storyboard or nib. In a binding definition, a method named Constructor that
        /// returns IntPtr becomes a constructor of the generated class, not an ordinary method.
        /// </summary>
        [Export("init")]
        IntPtr Constructor();

        /// <summary>
        /// Binds "initWithCoder:", which UIKit calls when it loads the editor from a storyboard or
        /// nib archive. DesignatedInitializer marks this as the designated initializer, so managed
        /// subclasses that need archive loading should chain to this constructor and not to the
        /// parameterless one.
        /// </summary>
        [Export("initWithCoder:")]
        [DesignatedInitializer]
        IntPtr Constructor(NSCoder coder);

        // @property (nonatomic, weak) id<DXItemsEditViewProvider> _Nullable viewProvider;
        [NullAllowed]
        [Export("viewProvider", ArgumentSemantic.Weak)]
        DXItemsEditViewProvider ViewProvider { get; set; }

        // @property (nonatomic, weak) id<DXItemsEditDelegate> _Nullable delegate;
        [NullAllowed]
        [Export("delegate", ArgumentSemantic.Weak)]
        IDXItemsEditDelegate WeakDelegate { get; set; }

        // @property (nonatomic) BOOL isDropdownOpen;
        [Export("isDropdownOpen")]
        bool IsDropDownOpen { get; set; }

        // @property (nonatomic, weak) DXItemsEditDataProvider * _Nullable dataProvider;
        [NullAllowed]
        [Export("dataProvider", ArgumentSemantic.Weak)]
        IDXItemsEditDataProvider DataProvider { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified dropdownColor;
        [Export("dropdownColor")]
        UIColor DropDownColor { get; set; }

        // @property (nonatomic, strong) UIFont * _Null_unspecified dropdownItemFont;
        [Export("dropdownItemFont")]
        UIFont DropDownItemFont { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified dropdownItemFontColor;
        [Export("dropdownItemFontColor")]
        UIColor DropDownItemFontColor { get; set; }

        // @property UIEdgeInsets dropdownItemPadding;
        [Export("dropdownItemPadding")]
        UIEdgeInsets DropDownItemPadding { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified dropdownSelectedItemColor;
        [Export("dropdownSelectedItemColor")]
        UIColor DropDownSelectedItemBackGroundColor { get; set; }

        // @property (nonatomic, strong) UIColor * _Null_unspecified dropdownSelectedItemFontColor;
        [Export("dropdownSelectedItemFontColor")]
        UIColor DropDownSelectedItemTextColor { get; set; }

        // @property (nonatomic, strong) UIView * _Nullable customInternalEditor;
        [NullAllowed]
        [Export("customInternalEditor")]
        UIView CustomInternalEditor { get; set; }

        // @property (readonly, nonatomic) NSIndexPath * _Nullable indexPathForSelectedRow;
        [NullAllowed, Export("indexPathForSelectedRow")]
        NSIndexPath IndexPathForSelectedRow { get; }

        // @property (nonatomic) BOOL keepFocusOnItemSelection;
        [Export("keepFocusOnItemSelection")]
        bool KeepFocusOnItemSelection { get; set; }

        // -(void)valueDidChange;
        [Export("valueDidChange")]
        void ValueDidChange();

        // -(void)updateDisplayText;
        [Export("updateDisplayText")]
        void UpdateDisplayText();

        // -(void)coerceIsDropdownOpen;
        [Export("coerceIsDropdownOpen")]
        void CoerceIsOpen();

        // -(void)updateVisualData;
        [Export("updateVisualData")]
        void UpdateVisualData();

        // -(void)setDropdownView:(UIView * _Nonnull)view;
        [Export("setDropdownView:")]
        void SetDropdownView(UIView view);

        // -(BOOL)dropdownWillOpen;
        [Export("dropdownWillOpen")]
        bool DropdownWillOpen();

        // -(void)dropdownOpeningAnimationWillStart;
        [Export("dropdownOpeningAnimationWillStart")]
        void DropdownOpeningAnimationWillStart();

        // -(void)dropdownOpeningAnimationDidEnd;
        [Export("dropdownOpeningAnimationDidEnd")]
        void DropdownOpeningAnimationDidEnd();

        // -(void)dropdownDidOpen;
        [Export("dropdownDidOpen")]
        void DropdownDidOpen();

        // -(BOOL)dropdownWillClose;
        [Export("dropdownWillClose")]
        bool DropdownWillClose();

        // -(void)dropdownClosingAnimationWillStart;
        [Export("dropdownClosingAnimationWillStart")]
        void DropdownClosingAnimationWillStart();

        // -(void)dropdownClosingAnimationDidEnd;
        [Export("dropdownClosingAnimationDidEnd")]
        void DropdownClosingAnimationDidEnd();

        // -(void)dropdownDidClose;
        [Export("dropdownDidClose")]
        void DropdownDidClose();

        // -(void)resizeOpenFrame;
        [Export("resizeOpenFrame")]
        void ResizeOpenFrame();

        // -(void)didSelectDropDownItem;
        [Export("didSelectDropDownItem")]
        void DidSelectDropDownItem();

        // -(void)resizeOpenFrameWithPosition;
        [Export("resizeOpenFrameWithPosition")]
        void ResizeOpenFrameWithPosition();

        // -(void)selectRowAtIndexPath:(NSIndexPath * _Null_unspecified)indexPath animated:(BOOL)animated scrollPosition:(UITableViewScrollPosition)scrollPosition;
        [Export("selectRowAtIndexPath:animated:scrollPosition:")]
        void SelectRow(NSIndexPath indexPath, bool animated, UITableViewScrollPosition scrollPosition);

        // -(void)deselectRowAtIndexPath:(NSIndexPath * _Null_unspecified)indexPath animated:(BOOL)animated;
        [Export("deselectRowAtIndexPath:animated:")]
        void DeselectRow(NSIndexPath indexPath, bool animated);
    }
}
