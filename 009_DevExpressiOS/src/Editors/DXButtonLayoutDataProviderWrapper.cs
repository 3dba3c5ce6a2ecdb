/*
 * Wraps a native object that implements the button layout data provider protocol, so managed code
 * can ask it for its icon size. The wrapper sends getIconSize and returns the CGSize result
 * unchanged.
 */
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXButtonLayoutDataProviderWrapper : BaseWrapper, IDXButtonLayoutDataProvider {
		[Preserve(Conditional = true)]
		public DXButtonLayoutDataProviderWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("getIconSize"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public CGSize GetIconSize() {
			return ApiDefinition.Messaging.CGSize_objc_msgSend(this.Handle, Selector.GetHandle("getIconSize"));
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXButtonLayoutDataProviderWrapper(nativeHandle, owns);
		}
	}
}
