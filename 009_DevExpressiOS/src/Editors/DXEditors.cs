using System;
using System.Diagnostics.CodeAnalysis;

using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;
using NSZone = System.IntPtr;

namespace DevExpress.iOS.Editors {
	// @protocol DXChipItemViewProvider <NSObject>
	/// <summary>Protocol (for ObjC).</summary>
	[Protocol]
	[Model]
	[BaseType(typeof(NSObject))]
	interface DXChipItemViewProvider {
		// @required -(UIView * _Nonnull)getViewByIndex:(NSInteger)index;
		[Abstract]
		[Export("getViewByIndex:")]
		UIView GetViewByIndex(int index);

		// @required -(void)updateView:(UIView * _Nonnull)view forIndex:(NSInteger)index;
		[Abstract]
		[Export("updateView:forIndex:")]
		void UpdateView(UIView view, int index);

		// @required -(void)recycleView:(UIView * _Nonnull)view forIndex:(NSInteger)index forViewType:(NSInteger)viewType;
		[Abstract]
		[Export("recycleView:forIndex:forViewType:")]
		void RecycleViewForIndexForViewType(UIView view, int index, int viewType);

		// @required -(NSInteger)getViewTypeByIndex:(NSInteger)index;
		[Abstract]
		[Export("getViewTypeByIndex:")]
		int GetViewTypeByIndex(int index);

		// @required @property (assign, nonatomic, readonly) NSInteger ItemCount;
		[Abstract]
		[Export("getItemCount")]
		int ItemCount { get; }
	}

	// @interface DXClearIconSettings : DXIconSettings
	/// <summary>DXClearIconSettings class.</summary>
	[BaseType(typeof(DXIconSettings))]
	interface DXClearIconSettings { }

	/// <summary>
	/// Binds the exported UIControlStateDXIndeterminate constant, resolved from the statically
	/// linked native library through "__Internal". [Static] means no instance is created and the
	/// value is read from the native symbol on access. The native library must be linked into the
	/// app, or the field lookup fails at runtime. It adds a control state beyond the standard UIKit
	/// states, so it can be combined with them when setting per-state appearance.
	/// </summary>
	[Static]
	interface DXConstants {
		// FOUNDATION_EXPORT const UIControlState UIControlStateDXIndeterminate;
		[Field("UIControlStateDXIndeterminate", "__Internal")]
		UIControlState DXIndeterminateState { get; }
	}

	// @protocol DXContentContainerController <NSObject>
	/// <summary>Protocol (for ObjC).</summary>
	[Protocol]
	[Model]
	[BaseType(typeof(NSObject))]
	interface DXContentContainerController {
		// @required -(void)show;
		[Abstract]
		[Export("show")]
		void Show();

		// @required -(BOOL)close:(BOOL)onLostFocus;
		[Abstract]
		[Export("close:")]
		bool Close(bool onLostFocus);

		// @required -(void)update;
		[Abstract]
		[Export("update")]
		void Update();

		// @required @property (readonly, getter = isOpened) BOOL opened;
		[Abstract]
		[Export("isOpened")]
		bool IsOpened { get; }
	}

	// @protocol DXDataDelegate <NSObject>
	/// <summary>Protocol (for ObjC).</summary>
	[Protocol]
	[Model]
	[BaseType(typeof(NSObject))]
	interface DXDataDelegate {
		// @required -(void)updateVisualData;
		[Abstract]
		[Export("updateVisualData")]
		void UpdateVisualData();
	}

	// @interface DXDateIconSettings : DXIconSettings
	/// <summary>DXDateIconSettings class.</summary>
	[BaseType(typeof(DXIconSettings))]
	interface DXDateIconSettings { }
}
