using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using Foundation;
namespace DevExpress.iOS.Editors {
	// @interface DXUpIconSettings : DXIconSettings
	[BaseType (typeof(DXIconSettings))]
	interface DXUpIconSettings {
	}
}
