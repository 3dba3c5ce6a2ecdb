/*
 * Binds a DXIconSettings subclass that declares no members of its own.
 */
using System.Diagnostics.CodeAnalysis;
using Foundation;
using UIKit;
using ObjCRuntime;

namespace DevExpress.iOS.Editors {
	[BaseType (typeof(DXIconSettings))]
	interface DXSearchIconSettings {
	}
}
