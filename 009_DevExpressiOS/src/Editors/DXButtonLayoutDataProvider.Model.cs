/*
 * Managed base class for the native button layout data provider: it exposes the native object's
 * layout properties and lets managed subclasses supply the icon size. Every property accessor
 * sends the matching getter or setter selector. It sends either straight to the object or to its
 * superclass, depending on IsDirectBinding, which every constructor sets from the runtime type's
 * assembly. The native class handle is looked up once in the static constructor and returned by
 * ClassHandle. The two static factories build instances around existing native handles.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	[Protocol(Name = "IButtonLayoutDataProvider")]
	[Register("DXButtonLayoutDataProvider", true)]
	public partial class DXButtonLayoutDataProvider : NSObject, IDXButtonLayoutDataProvider {
		/// <summary>
		/// Returns the handle cached by the static constructor, so the lookup by class name happens
		/// only once.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		[EditorBrowsable(EditorBrowsableState.Advanced), Export("init"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXButtonLayoutDataProvider() : base(NSObjectFlag.Empty) {
			// True only when the runtime type is defined in this assembly. A subclass from another
			// assembly gets false, so calls go to the superclass implementation instead of looping
			// back into that subclass's managed overrides.
			IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
			if(IsDirectBinding) {
				InitializeHandle(ApiDefinition.Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("init")), "init");
			} else {
				// Subclass case: init is sent through SuperHandle so that the native superclass's
				// init runs.
				InitializeHandle(ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("init")), "init");
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected DXButtonLayoutDataProvider(NSObjectFlag t) : base(t) {
			IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		[EditorBrowsable(EditorBrowsableState.Advanced), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal DXButtonLayoutDataProvider(NativeHandle handle) : base(handle) {
			IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		[Export("getIconSize"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual CGSize GetIconSize() {
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXHorizontalAlignment ContentHorizontalAlignment {
			[Export("contentHorizontalAlignment")]
			get {
				if(IsDirectBinding) {
					return (DXHorizontalAlignment)(long)ApiDefinition.Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("contentHorizontalAlignment"));
				} else {
					return (DXHorizontalAlignment)(long)ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("contentHorizontalAlignment"));
				}
			}
			[Export("setContentHorizontalAlignment:")]
			set {
				if(IsDirectBinding) {
					ApiDefinition.Messaging.void_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("setContentHorizontalAlignment:"), (nint)(long)value);
				} else {
					ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("setContentHorizontalAlignment:"), (nint)(long)value);
				}
			}
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIEdgeInsets ContentPadding {
			[Export("contentPadding")]
			get {
				if(IsDirectBinding) {
					// UIEdgeInsets is a struct return. On ARM64 the ordinary send returns it,
					// while other calling conventions need the _stret variant, which passes a
					// hidden result buffer.
					if(Runtime.IsARM64CallingConvention)
						return ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend(this.Handle, Selector.GetHandle("contentPadding"));
					else
						return ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend_stret(this.Handle, Selector.GetHandle("contentPadding"));
				} else {
					if(Runtime.IsARM64CallingConvention)
						return ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("contentPadding"));
					else
						return ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper_stret(this.SuperHandle, Selector.GetHandle("contentPadding"));
				}
			}
			[Export("setContentPadding:")]
			set {
				if(IsDirectBinding) {
					// The setter passes the struct by value as the selector's argument, so it has
					// no calling-convention branch.
					ApiDefinition.Messaging.void_objc_msgSend_UIEdgeInsets(this.Handle, Selector.GetHandle("setContentPadding:"), value);
				} else {
					ApiDefinition.Messaging.void_objc_msgSendSuper_UIEdgeInsets(this.SuperHandle, Selector.GetHandle("setContentPadding:"), value);
				}
			}
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXVerticalAlignment ContentVerticalAlignment {
			[Export("contentVerticalAlignment")]
			get {
				if(IsDirectBinding) {
					return (DXVerticalAlignment)(long)ApiDefinition.Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("contentVerticalAlignment"));
				} else {
					return (DXVerticalAlignment)(long)ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("contentVerticalAlignment"));
				}
			}
			[Export("setContentVerticalAlignment:")]
			set {
				if(IsDirectBinding) {
					ApiDefinition.Messaging.void_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("setContentVerticalAlignment:"), (nint)(long)value);
				} else {
					ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("setContentVerticalAlignment:"), (nint)(long)value);
				}
			}
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXIconHorizontalPosition IconHorizontalPosition {
			[Export("iconHorizontalPosition")]
			get {
				if(IsDirectBinding) {
					return (DXIconHorizontalPosition)(long)ApiDefinition.Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("iconHorizontalPosition"));
				} else {
					return (DXIconHorizontalPosition)(long)ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("iconHorizontalPosition"));
				}
			}
			[Export("setIconHorizontalPosition:")]
			set {
				if(IsDirectBinding) {
					ApiDefinition.Messaging.void_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("setIconHorizontalPosition:"), (nint)(long)value);
				} else {
					ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("setIconHorizontalPosition:"), (nint)(long)value);
				}
			}
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat IconIndent {
			[Export("iconIndent")]
			get {
				if(IsDirectBinding) {
					return ApiDefinition.Messaging.nfloat_objc_msgSend(this.Handle, Selector.GetHandle("iconIndent"));
				} else {
					return ApiDefinition.Messaging.nfloat_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("iconIndent"));
				}
			}
			[Export("setIconIndent:")]
			set {
				if(IsDirectBinding) {
					ApiDefinition.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setIconIndent:"), value);
				} else {
					ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setIconIndent:"), value);
				}
			}
		}
		/// <summary>
		/// Resolves the native class by its registered name before any instance is created;
		/// ClassHandle relies on this value.
		/// </summary>
		static DXButtonLayoutDataProvider() {
			class_ptr = Class.GetHandle("DXButtonLayoutDataProvider");
		}
		/// <summary>
		/// Lets the runtime build a managed peer for a native object it meets, through the handle
		/// constructor.
		/// </summary>
		public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
			return new DXButtonLayoutDataProvider(nativeHandle);
		}
		/// <summary>
		/// With owns set to true, the caller passes in a reference it already holds.
		/// TryReleaseINativeObject gives that reference up, so only the one taken for the new
		/// object remains.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			var ret = new DXButtonLayoutDataProvider(nativeHandle);
			if(ret != null && owns)
				Runtime.TryReleaseINativeObject(ret);
			return ret;
		}
	}
}
