using ObjCRuntime;
using Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CoreGraphics;

namespace DevExpress.iOS.Editors  {
	[Protocol][Model][BaseType (typeof(NSObject))]
	interface DXChipGroupDelegate
	{
		[Export ("tap:")]
		void DidTap (DXChip chip);

		[Export ("confirmedTap:")]
		void DidConfirmedTap (DXChip chip);

		[Export ("doubleTap:")]
		void DidDoubleTap (DXChip chip);

		[Export ("longPress:")]
		void DidLongPress (DXChip chip);

		[Export ("clearIconDidTap:andIcon:")]
		void ClearIconDidTapAndIcon (DXChip chip, DXIconSettings icon);

		[Export ("onLayoutChanged")]
		void OnLayoutChanged ();
	}
}
