/*
 * Binds a registered Objective-C editor-creator class to C#, redeclaring its editor creation and
 * disposal methods on top of the inherited creator interface.
 */
using CoreGraphics;
using Foundation;

namespace DevExpress.iOS.DataForm {
	// @interface DXDataFormXamarinEditorCreator : NSObject <DataFormEditorCreator>
	[Register("DXDataFormXamarinEditorCreator", true)]
	[BaseType(typeof(NSObject))]
	interface DXDataFormXamarinEditorCreator : IDataFormEditorCreator {
		/// <summary>
		/// The two-part selector maps its arguments in order: the editor kind, then the index path.
		/// </summary>
		[Export ("create:for:")]
		new IDXDataFormEditorItem Create(EditorType kind, NSIndexPath path);

		// -(void)disposeEditors;
		[Export("disposeEditors")]
		new void DisposeEditors();
	}
}
