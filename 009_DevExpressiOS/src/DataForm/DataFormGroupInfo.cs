 /*
  * Exposes a native Objective-C DataFormGroupInfo object to managed code as an NSObject subclass
  * whose properties carry the group's header, content, separator and visibility settings. Every
  * accessor resolves a selector by name and sends it to the native object, and nothing is cached
  * on the managed side, so each read returns the current native value. Each send branches on
  * IsDirectBinding, which every constructor sets: objc_msgSend on Handle for this exact type, or
  * objc_msgSendSuper on SuperHandle for a subclass from another assembly. Object values cross as
  * native handles, booleans as bytes, and numbers and structs by value.
  */
 using System;
 using System.ComponentModel;
 using System.Runtime.InteropServices;
 using ObjCRuntime;
 using UIKit;
 using Foundation;
 namespace DevExpress.iOS.DataForm {
 	/// <summary>
 	/// The true argument marks the type as a wrapper over an existing native class. The registered
 	/// name must match the native class, because class_ptr and every message depend on that string.
 	/// </summary>
 	[Register("DataFormGroupInfo", true)]
 	public class DataFormGroupInfo : NSObject {
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		[EditorBrowsable (EditorBrowsableState.Advanced)]
 		[Export("init")]
 		public DataFormGroupInfo () : base (NSObjectFlag.Empty)
 		{
 			// IsDirectBinding is true only when the runtime type lives in the binding assembly
 			// itself. A managed subclass in user code fails this test and takes the super-send
 			// branch in every accessor.
 			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
 			if (IsDirectBinding) {
 				// InitializeHandle stores the pointer that init returns as this wrapper's Handle.
 				// The selector name is passed along with it for the runtime's own use.
 				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
 			} else {
 				// For a subclass, init is sent to the superclass implementation through
 				// SuperHandle. This reaches the native init directly instead of re-entering a
 				// managed override that the subclass may have exported for the same selector.
 				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		[EditorBrowsable (EditorBrowsableState.Advanced)]
 		protected DataFormGroupInfo (NSObjectFlag t) : base (t)
 		{
 			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		[Preserve (Conditional = true)]
 		[EditorBrowsable (EditorBrowsableState.Advanced)]
 		protected internal DataFormGroupInfo (NativeHandle handle) : base (handle)
 		{
 			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		static readonly NativeHandle class_ptr = Class.GetHandle ("DataFormGroupInfo");
 		/// <summary>
 		/// The runtime reads ClassHandle to know which native class backs this type, so the
 		/// override must return the class registered above.
 		/// </summary>
 		public override NativeHandle ClassHandle { get { return class_ptr; } }
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIColor ContentBackgroundColor {
 			[Export ("contentBackgroundColor")]
 			get {
 				UIColor ret;
 				if (IsDirectBinding) {
 					// The false argument tells the runtime that the wrapper does not take
 					// ownership of the returned reference, so no extra release is paired with this
 					// getter's result.
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("contentBackgroundColor")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("contentBackgroundColor")), false);
 				}
 				return ret;
 			}
 			[Export ("setContentBackgroundColor:")]
 			set {
 				if (IsDirectBinding) {
 					// GetNonNullHandle turns the managed color into its native pointer and rejects
 					// null, naming the parameter as value, before any message is sent.
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setContentBackgroundColor:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setContentBackgroundColor:"), value.GetNonNullHandle (nameof(value)));
 				}
 				// GC.KeepAlive keeps the managed wrapper reachable until the native call has
 				// returned, so it cannot be finalized while only its raw handle is in use.
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIEdgeInsets ContentPadding {
 			[Export ("contentPadding")]
 			get {
 				UIEdgeInsets ret;
 				if (IsDirectBinding) {
 					// On ARM64 the struct comes back through the ordinary send. On other calling
 					// conventions a struct this large is returned through a hidden result pointer
 					// by the _stret variant. With four 8-byte fields it is 32 bytes on a 64-bit
 					// target, too big for a register return on x86-64.
 					if (global::ObjCRuntime.Runtime.IsARM64CallingConvention) {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend (this.Handle, Selector.GetHandle ("contentPadding"));
 					} else {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend_stret (this.Handle, Selector.GetHandle ("contentPadding"));
 					}
 				} else {
 					if (global::ObjCRuntime.Runtime.IsARM64CallingConvention) {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("contentPadding"));
 					} else {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (this.SuperHandle, Selector.GetHandle ("contentPadding"));
 					}
 				}
 				return ret;
 			}
 			[Export ("setContentPadding:")]
 			set {
 				if (IsDirectBinding) {
 					// The struct is copied into the message arguments, so no managed object needs
 					// to be kept alive and the setter has no GC.KeepAlive.
 					global::ApiDefinition.Messaging.void_objc_msgSend_UIEdgeInsets (this.Handle, Selector.GetHandle ("setContentPadding:"), value);
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_UIEdgeInsets (this.SuperHandle, Selector.GetHandle ("setContentPadding:"), value);
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIView CustomHeader {
 			[Export ("customHeader")]
 			get {
 				UIView ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("customHeader")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("customHeader")), false);
 				}
 				return ret;
 			}
 			[Export ("setCustomHeader:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setCustomHeader:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setCustomHeader:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIColor HeaderBackgroundColor {
 			[Export ("headerBackgroundColor")]
 			get {
 				UIColor ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("headerBackgroundColor")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("headerBackgroundColor")), false);
 				}
 				return ret;
 			}
 			[Export ("setHeaderBackgroundColor:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setHeaderBackgroundColor:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setHeaderBackgroundColor:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIFont HeaderFont {
 			[Export ("headerFont")]
 			get {
 				UIFont ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("headerFont")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("headerFont")), false);
 				}
 				return ret;
 			}
 			[Export ("setHeaderFont:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setHeaderFont:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setHeaderFont:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIColor HeaderFontColor {
 			[Export ("headerFontColor")]
 			get {
 				UIColor ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("headerFontColor")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("headerFontColor")), false);
 				}
 				return ret;
 			}
 			[Export ("setHeaderFontColor:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setHeaderFontColor:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setHeaderFontColor:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIEdgeInsets HeaderPadding {
 			[Export ("headerPadding")]
 			get {
 				UIEdgeInsets ret;
 				if (IsDirectBinding) {
 					if (global::ObjCRuntime.Runtime.IsARM64CallingConvention) {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend (this.Handle, Selector.GetHandle ("headerPadding"));
 					} else {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend_stret (this.Handle, Selector.GetHandle ("headerPadding"));
 					}
 				} else {
 					if (global::ObjCRuntime.Runtime.IsARM64CallingConvention) {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("headerPadding"));
 					} else {
 						ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (this.SuperHandle, Selector.GetHandle ("headerPadding"));
 					}
 				}
 				return ret;
 			}
 			[Export ("setHeaderPadding:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_UIEdgeInsets (this.Handle, Selector.GetHandle ("setHeaderPadding:"), value);
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_UIEdgeInsets (this.SuperHandle, Selector.GetHandle ("setHeaderPadding:"), value);
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual NSString HeaderText {
 			[Export ("headerText")]
 			get {
 				NSString ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("headerText")), false);
 				} else {
 					ret = Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("headerText")), false);
 				}
 				return ret;
 			}
 			[Export ("setHeaderText:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setHeaderText:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setHeaderText:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual bool IsCollapsed {
 			[Export ("isCollapsed")]
 			get {
 				// The native BOOL is read as a single byte and converted to bool below.
 				byte ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isCollapsed"));
 				} else {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isCollapsed"));
 				}
 				// Any nonzero byte counts as true, so 1 and 255 both give true and only 0 gives
 				// false.
 				return ret != 0;
 			}
 			[Export ("setIsCollapsed:")]
 			set {
 				if (IsDirectBinding) {
 					// The setter always sends 1 for true and 0 for false. Its selector
 					// setIsCollapsed: must match the native name exactly, even though the getter
 					// selector is isCollapsed.
 					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsCollapsed:"), (byte) (value ? 1 : 0));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsCollapsed:"), (byte) (value ? 1 : 0));
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual bool IsCollapsible {
 			[Export ("isCollapsible")]
 			get {
 				byte ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isCollapsible"));
 				} else {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isCollapsible"));
 				}
 				return ret != 0;
 			}
 			[Export ("setIsCollapsible:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsCollapsible:"), (byte) (value ? 1 : 0));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsCollapsible:"), (byte) (value ? 1 : 0));
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual bool IsHeaderVisible {
 			[Export ("isHeaderVisible")]
 			get {
 				byte ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isHeaderVisible"));
 				} else {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isHeaderVisible"));
 				}
 				return ret != 0;
 			}
 			[Export ("setIsHeaderVisible:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsHeaderVisible:"), (byte) (value ? 1 : 0));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsHeaderVisible:"), (byte) (value ? 1 : 0));
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual bool IsLastSeparatorVisible {
 			[Export ("isLastSeparatorVisible")]
 			get {
 				byte ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isLastSeparatorVisible"));
 				} else {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isLastSeparatorVisible"));
 				}
 				return ret != 0;
 			}
 			[Export ("setIsLastSeparatorVisible:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsLastSeparatorVisible:"), (byte) (value ? 1 : 0));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsLastSeparatorVisible:"), (byte) (value ? 1 : 0));
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual bool IsVisible {
 			[Export ("isVisible")]
 			get {
 				byte ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isVisible"));
 				} else {
 					ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isVisible"));
 				}
 				return ret != 0;
 			}
 			[Export ("setIsVisible:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsVisible:"), (byte) (value ? 1 : 0));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsVisible:"), (byte) (value ? 1 : 0));
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual double LineEditorSpacing {
 			[Export ("lineEditorSpacing")]
 			get {
 				double ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, Selector.GetHandle ("lineEditorSpacing"));
 				} else {
 					ret = global::ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("lineEditorSpacing"));
 				}
 				return ret;
 			}
 			[Export ("setLineEditorSpacing:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setLineEditorSpacing:"), value);
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, Selector.GetHandle ("setLineEditorSpacing:"), value);
 				}
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual NSString Name {
 			[Export ("name")]
 			get {
 				NSString ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("name")), false);
 				} else {
 					ret = Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("name")), false);
 				}
 				return ret;
 			}
 			[Export ("setName:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setName:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setName:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual UIColor SeparatorColor {
 			[Export ("separatorColor")]
 			get {
 				UIColor ret;
 				if (IsDirectBinding) {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("separatorColor")), false);
 				} else {
 					ret = Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("separatorColor")), false);
 				}
 				return ret;
 			}
 			[Export ("setSeparatorColor:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setSeparatorColor:"), value.GetNonNullHandle (nameof(value)));
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setSeparatorColor:"), value.GetNonNullHandle (nameof(value)));
 				}
 				GC.KeepAlive (value);
 			}
 		}
 		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
 		public virtual NFloat SeparatorThickness {
 			[Export ("separatorThickness")]
 			get {
 				NFloat ret;
 				if (IsDirectBinding) {
 					ret = global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("separatorThickness"));
 				} else {
 					ret = global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("separatorThickness"));
 				}
 				return ret;
 			}
 			[Export ("setSeparatorThickness:")]
 			set {
 				if (IsDirectBinding) {
 					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setSeparatorThickness:"), value);
 				} else {
 					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setSeparatorThickness:"), value);
 				}
 			}
 		}
 	}
 }
