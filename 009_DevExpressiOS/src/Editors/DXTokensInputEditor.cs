using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using Foundation;
using CoreGraphics;
using UIKit;
namespace DevExpress.iOS.Editors {
	// @interface DXTokensInputEditor : NSObject
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface DXTokensInputEditor {
		// -(BOOL)isFirstResponder;
		[Export ("isFirstResponder")]
		[NoDefaultValue ("You Should Not Call base In This Method")]
		bool IsFirstResponder ();

		// -(BOOL)becomeFirstResponder;
		[Export ("becomeFirstResponder")]
		[NoDefaultValue ("You Should Not Call base In This Method")]
		bool BecomeFirstResponder ();

		// -(BOOL)resignFirstResponder;
		[Export ("resignFirstResponder")]
		[NoDefaultValue ("You Should Not Call base In This Method")]
		bool ResignFirstResponder ();

		// -(UIView *)inputView;
		[Export ("inputView")]
		[NoDefaultValue ("You Should Not Call base In This Method")]
		UIView GetInputView ();

	}
}
