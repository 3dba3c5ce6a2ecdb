/*
 * Gives DXTabItem typed access to UIKit appearance proxies. Each static accessor asks the native
 * runtime for a proxy, optionally narrowed by subclass, container types or trait collection, and
 * wraps the returned handle in a new DXTabItemAppearance. Values set through that wrapper go to
 * the shared native proxy rather than to any single tab item.
 */
using Foundation;
using ObjCRuntime;
using System;
using UIKit;
using ApiDefinitions;

namespace DevExpress.iOS.Navigation {
    public partial class DXTabItem {
        /// <summary>
        /// Hides the UIView accessor so callers get a DXTabItemAppearance. A new wrapper is built
        /// on each read, but every one wraps the proxy for the DXTabItem class handle.
        /// </summary>
        public static new DXTabItem.DXTabItemAppearance Appearance {
            get { return new DXTabItem.DXTabItemAppearance(Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance"))); }
        }
        /// <summary>
        /// Uses T's own class handle, so values set here reach only T and its subclasses rather
        /// than every DXTabItem.
        /// </summary>
        public static new DXTabItem.DXTabItemAppearance GetAppearance<T>() where T : DXTabItem {
            return new DXTabItem.DXTabItemAppearance(Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));
        }
        /// <summary>
        /// Narrows the proxy to items placed inside the given container types.
        /// </summary>
        public static new DXTabItem.DXTabItemAppearance AppearanceWhenContainedIn(params Type[] containers) {
            return new DXTabItem.DXTabItemAppearance(UIAppearance.GetAppearance(class_ptr, containers));
        }
        public static new DXTabItem.DXTabItemAppearance GetAppearance(UITraitCollection traits) {
            return new DXTabItem.DXTabItemAppearance(UIAppearance.GetAppearance(class_ptr, traits));
        }
        public static new DXTabItem.DXTabItemAppearance GetAppearance(UITraitCollection traits, params Type[] containers) {
            return new DXTabItem.DXTabItemAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));
        }
        public static new DXTabItem.DXTabItemAppearance GetAppearance<T>(UITraitCollection traits) where T : DXTabItem {
            return new DXTabItem.DXTabItemAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));
        }
        public static new DXTabItem.DXTabItemAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T : DXTabItem {
            return new DXTabItem.DXTabItemAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
        }

        /// <summary>
        /// Wraps a native appearance proxy. Its factory methods let the runtime build this type
        /// when it has a handle to wrap.
        /// </summary>
        public class DXTabItemAppearance : UIViewAppearance, INSObjectFactory, INativeObject {
            protected internal DXTabItemAppearance(IntPtr handle) : base(handle) { }

            public new static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
                return new DXTabItem.DXTabItemAppearance(nativeHandle);
            }
            public new static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
                var obj = new DXTabItem.DXTabItemAppearance(nativeHandle);
                if (obj != null && owns) Runtime.TryReleaseINativeObject(obj);
                return obj;
            }
        }
    }
}
