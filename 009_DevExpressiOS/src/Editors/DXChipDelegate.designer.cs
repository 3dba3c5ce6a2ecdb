using ObjCRuntime;
using System;
using Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CoreGraphics;

namespace DevExpress.iOS.Editors  {
	[Protocol][Model][BaseType (typeof(NSObject))]
	interface DXChipDelegate
	{
		[Export ("didTap:")]
		void DidTap (DXChip chip);

		[Export ("didConfirmedTap:")]
		void DidConfirmedTap (DXChip chip);

		[Export ("didDoubleTap:")]
		void DidDoubleTap (DXChip chip);

		[Export ("didLongPress:")]
		void DidLongPress (DXChip chip);

		[Export ("clearIconDidTap:andIcon:")]
		void ClearIconDidTap (DXChip chip, DXIconSettings dXIconSettings);

		[Export ("requestLayoutWithAnimation:")]
		void RequestLayoutWithAnimation (nfloat animationDuration);

		[Export ("onLayoutChanged")]
		void OnLayoutChanged ();
	}
}
