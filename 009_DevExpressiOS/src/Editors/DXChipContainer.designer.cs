using ObjCRuntime;
using Foundation;
using System.Diagnostics.CodeAnalysis;
using CoreGraphics;

namespace DevExpress.iOS.Editors  {
	[Protocol][Model][BaseType (typeof(NSObject))]
	interface DXChipContainer
	{
		[Export ("getChip")]
		DXChip GetChip();
	}
}
