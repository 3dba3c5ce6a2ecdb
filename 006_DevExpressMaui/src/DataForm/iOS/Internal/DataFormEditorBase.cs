/*
 * Base for iOS data form editors that host a UIView-derived editor view; each subclass must
 * implement Configure, and TView must derive from TEditBase.
 */
using Foundation;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using DevExpress.Maui.Editors.iOS.Internal;
using Microsoft.Maui.Controls;
using UIKit;
namespace DevExpress.Maui.DataForm.iOS.Internal {
	public abstract class DataFormEditorBase<TView,TEditBase> : DataFormAdapterEditor where TView : TEditBase where TEditBase : UIView {
        public abstract void Configure();
    }
}
