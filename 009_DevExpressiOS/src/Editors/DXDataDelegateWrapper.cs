/*
 * Presents a native data delegate as an IDXDataDelegate whose single member, UpdateVisualData,
 * sends the matching Objective-C message to the wrapped handle and returns nothing.
 */
using ObjCRuntime;
using Foundation;
using UIKit;
using ApiDefinition;

namespace DevExpress.iOS.Editors {
    internal sealed unsafe class DXDataDelegateWrapper : BaseWrapper, IDXDataDelegate {
        [Preserve(Conditional = true)]
        public DXDataDelegateWrapper(NativeHandle handle, bool owns)
            : base(handle, owns) { }

        [Export("updateVisualData")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void UpdateVisualData() {
            Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("updateVisualData"));
        }

        /// <summary>
        /// Runtime factory that wraps a handle in this type, passing owns to the base wrapper.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            return new DXDataDelegateWrapper(nativeHandle, owns);
        }
    }
}
