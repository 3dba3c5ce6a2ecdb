/*
 * Wraps a native chip container so managed code can fetch its chip by sending getChip.
 */
using Foundation;
using ObjCRuntime;
namespace DevExpress.iOS.Editors {
	internal sealed class DXChipContainerWrapper : BaseWrapper, IDXChipContainer {
		[Preserve(Conditional = true)]
		public DXChipContainerWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("getChip"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXChip GetChip() {
			// GetNSObject maps the returned handle to its managed DXChip peer, creating the peer
			// if none exists yet.
			return Runtime.GetNSObject<DXChip>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("getChip")));
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXChipContainerWrapper(nativeHandle, owns);
		}
	}
}
