using Foundation;
using System.Diagnostics.CodeAnalysis;
using UIKit;
using ObjCRuntime;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
	// @protocol DXNumericEditDelegate
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface DXNumericEditDelegate : ITextEditDelegate {
		// @required -(void)didChangeDecimalSeparator;
		[Abstract]
		[Export ("didChangeDecimalSeparator")]
		void DidChangeDecimalSeparator ();
	}
}
