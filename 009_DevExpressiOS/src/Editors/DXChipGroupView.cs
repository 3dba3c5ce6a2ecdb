using System;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;
using System.Diagnostics.CodeAnalysis;

namespace DevExpress.iOS.Editors {
	// @interface DXChipGroupView : UIView
	[BaseType (typeof(UIView))]
	interface DXChipGroupView {
		// @property (nullable, nonatomic, strong) id<DXChipItemViewProvider> _Nullable itemViewProvider;
		[NullAllowed, Export ("itemViewProvider", ArgumentSemantic.Strong)]
		IDXChipItemViewProvider ItemViewProvider { get; set; }

		/// <summary>
		/// Typed view of WeakDelegate, so the native delegate slot keeps one object whether it is
		/// set here or there. The setter accepts null to clear it. Because the export is Strong,
		/// the view holds whatever delegate is assigned, so a delegate that also references this
		/// view forms a retain cycle until one side clears the reference.
		/// </summary>
		[Wrap ("WeakDelegate")]
		[NullAllowed]
		DXChipGroupDelegate Delegate { get; set; }

		// @property (nullable, nonatomic, strong) id<DXChipGroupDelegate> _Nullable delegate;
		[NullAllowed, Export ("delegate", ArgumentSemantic.Strong)]
		NSObject WeakDelegate { get; set; }

		// @property (nonatomic) UIEdgeInsets padding;
		[Export ("padding", ArgumentSemantic.Assign)]
		UIEdgeInsets Padding { get; set; }

		// @property (assign, nonatomic) CGFloat verticalItemSpacing;
		[Export ("verticalItemSpacing")]
		nfloat VerticalItemSpacing { get; set; }

		// @property (assign, nonatomic) CGFloat horizontalItemSpacing;
		[Export ("horizontalItemSpacing")]
		nfloat HorizontalItemSpacing { get; set; }

		// @property (nonatomic) CGSize minInputViewSize;
		[Export ("minInputViewSize", ArgumentSemantic.Assign)]
		CGSize MinInputViewSize { get; set; }

		// @property (nonatomic) BOOL isScrollBarVisible;
		[Export ("isScrollBarVisible")]
		bool IsScrollBarVisible { get; set; }

		// @property (assign, nonatomic) DXChipGroupLayoutType layoutType;
		[Export ("layoutType", ArgumentSemantic.Assign)]
		DXChipGroupLayoutType LayoutType { get; set; }

		// -(void)rebuild;
		[Export ("rebuild")]
		void Rebuild ();

		// -(void)updateItems;
		[Export ("updateItems")]
		void UpdateItems ();
	}
}
