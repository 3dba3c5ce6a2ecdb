using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using Foundation;
using CoreGraphics;
namespace DevExpress.iOS.Editors {
	// @interface Layout : NSObject
	[BaseType (typeof(NSObject))]
	interface Layout {
		// @property (readonly, nonatomic) CGRect boxFrame;
		[Export ("boxFrame")]
		CGRect BoxFrame { get; }

		// @property (readonly, nonatomic) CGRect labelFrame;
		[Export ("labelFrame")]
		CGRect LabelFrame { get; }

		// @property (readonly, nonatomic) CGRect labelAsPlaceholderFrame;
		[Export ("labelAsPlaceholderFrame")]
		CGRect LabelAsPlaceholderFrame { get; }

		// @property (readonly, nonatomic) CGRect leadingIconFrame;
		[Export ("leadingIconFrame")]
		CGRect LeadingIconFrame { get; }

		// @property (readonly, nonatomic) CGRect trailingIconFrame;
		[Export ("trailingIconFrame")]
		CGRect TrailingIconFrame { get; }

		// @property (readonly, nonatomic) CGRect contentFrame;
		[Export ("contentFrame")]
		CGRect ContentFrame { get; }

		// @property (readonly, nonatomic) CGRect internalEditorFrame;
		[Export ("internalEditorFrame")]
		CGRect InternalEditorFrame { get; }

		// @property (readonly, nonatomic) CGRect charCounterAreaFrame;
		[Export ("charCounterAreaFrame")]
		CGRect CharCounterAreaFrame { get; }

		// @property (readonly, nonatomic) CGRect bottomTextAreaFrame;
		[Export ("bottomTextAreaFrame")]
		CGRect BottomTextAreaFrame { get; }

		// @property (readonly, nonatomic) CGSize fullBounds;
		[Export ("fullBounds")]
		CGSize FullBounds { get; }

		// @property (readonly, nonatomic) CGSize labelTextSize;
		[Export ("labelTextSize")]
		CGSize LabelTextSize { get; }
	}
}
