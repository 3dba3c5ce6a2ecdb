/*
 * Exposes the Objective-C protocol DXButtonLayoutDataProvider to C# as an interface whose members
 * forward each call to a native object by sending a selector through objc_msgSend on the object's
 * Handle. The interface's property accessors call internal static helpers, and the extension class
 * repeats the same sends so callers can reach the optional properties on any implementing object.
 * GetIconSize is a required member; the five layout properties are optional, so a native
 * implementer need not respond to their selectors. Every send is followed by GC.KeepAlive on the
 * wrapper, and enum-valued properties cross the boundary as native-sized integers.
 */
using CoreGraphics;
using Foundation;
using System;
using ObjCRuntime;
using UIKit;
using System.Diagnostics.CodeAnalysis;
using Messaging = ApiDefinition.Messaging;
namespace DevExpress.iOS.Editors {
	// @protocol DXButtonLayoutDataProvider <NSObject>
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetIconSize", Selector = "getIconSize", ReturnType = typeof (CGSize))]
	[ProtocolMember (IsRequired = false, IsProperty = true, IsStatic = false, Name = "IconIndent", Selector = "iconIndent", PropertyType = typeof (nfloat), GetterSelector = "iconIndent", SetterSelector = "setIconIndent:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = false, IsProperty = true, IsStatic = false, Name = "IconHorizontalPosition", Selector = "iconHorizontalPosition", PropertyType = typeof (DXIconHorizontalPosition), GetterSelector = "iconHorizontalPosition", SetterSelector = "setIconHorizontalPosition:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = false, IsProperty = true, IsStatic = false, Name = "ContentHorizontalAlignment", Selector = "contentHorizontalAlignment", PropertyType = typeof (DXHorizontalAlignment), GetterSelector = "contentHorizontalAlignment", SetterSelector = "setContentHorizontalAlignment:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = false, IsProperty = true, IsStatic = false, Name = "ContentVerticalAlignment", Selector = "contentVerticalAlignment", PropertyType = typeof (DXVerticalAlignment), GetterSelector = "contentVerticalAlignment", SetterSelector = "setContentVerticalAlignment:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = false, IsProperty = true, IsStatic = false, Name = "ContentPadding", Selector = "contentPadding", PropertyType = typeof (UIEdgeInsets), GetterSelector = "contentPadding", SetterSelector = "setContentPadding:", ArgumentSemantic = ArgumentSemantic.None)]
	public interface IDXButtonLayoutDataProvider : INativeObject, IDisposable {
		// @required -(CGSize)getIconSize;
		[RequiredMember]
		[Export ("getIconSize")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public CGSize GetIconSize ()
		{
			// The default body throws, so a C# implementer must supply its own GetIconSize and
			// never call base; sending the selector to a native object goes through _GetIconSize
			// instead.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		// Sends getIconSize to the native object behind This.Handle and returns the CGSize exactly
		// as received, with no conversion.
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static CGSize _GetIconSize (IDXButtonLayoutDataProvider This) {
			var ret = Messaging.CGSize_objc_msgSend (This.Handle, Selector.GetHandle ("getIconSize"));
			// Keeps the wrapper reachable until the send has returned, so the collector cannot
			// finalize it while its handle is still in use by the native call.
			GC.KeepAlive (This);
			return ret;
		}

		// These attributes tell the IL trimmer to keep the listed members, which the native side
		// reaches by selector rather than by any direct managed reference.
		[DynamicDependency ("ContentHorizontalAlignment")]
		[DynamicDependency ("ContentPadding")]
		[DynamicDependency ("ContentVerticalAlignment")]
		[DynamicDependency ("GetIconSize()")]
		[DynamicDependency ("IconHorizontalPosition")]
		[DynamicDependency ("IconIndent")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDXButtonLayoutDataProvider ()
		{
			// The static constructor has no work to do; it exists to carry the DynamicDependency
			// attributes above.
			GC.KeepAlive (null);
		}

		// @optional @property (assign, nonatomic) CGFloat iconIndent;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[OptionalMember]
		public nfloat IconIndent {
			// Export binds this getter to the iconIndent selector, so native code asking a managed
			// implementer for the property lands here.
			[Export ("iconIndent")]
			get {
				// The default getter stores nothing; it asks the native object through
				// _GetIconIndent.
				return _GetIconIndent (this);
			}
			[Export ("setIconIndent:")]
			set {
				_SetIconIndent (this, value);
			}
		}
		// Reads iconIndent as nfloat, which matches CGFloat's width on the running architecture
		// (32 or 64 bits).
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static nfloat _GetIconIndent (IDXButtonLayoutDataProvider This) {
			var ret = Messaging.nfloat_objc_msgSend (This.Handle, Selector.GetHandle ("iconIndent"));
			GC.KeepAlive (This);
			return ret;
		}
		// Writes iconIndent by sending setIconIndent: with the value as a single nfloat argument.
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetIconIndent (IDXButtonLayoutDataProvider This, nfloat value) {
			Messaging.void_objc_msgSend_nfloat (This.Handle, Selector.GetHandle ("setIconIndent:"), value);
			GC.KeepAlive (This);
		}

		// @optional @property (assign, nonatomic) DXIconHorizontalPosition iconHorizontalPosition;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[OptionalMember]
		public DXIconHorizontalPosition IconHorizontalPosition {
			// Export binds the getter and setter below to the native iconHorizontalPosition
			// selector pair.
			[Export ("iconHorizontalPosition")]
			get {
				return _GetIconHorizontalPosition (this);
			}
			[Export ("setIconHorizontalPosition:")]
			set {
				_SetIconHorizontalPosition (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static DXIconHorizontalPosition _GetIconHorizontalPosition (IDXButtonLayoutDataProvider This) {
			// The native enum comes back as a pointer-sized integer, and the cast below maps its
			// raw number onto DXIconHorizontalPosition; C# enum casts do not check the value, so a
			// number with no named member still passes through unchanged.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("iconHorizontalPosition"));
			GC.KeepAlive (This);
			return (DXIconHorizontalPosition) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetIconHorizontalPosition (IDXButtonLayoutDataProvider This, DXIconHorizontalPosition value) {
			// The enum is widened to long and then narrowed to nint, so it travels as an
			// NSInteger-sized argument on both 32- and 64-bit targets.
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setIconHorizontalPosition:"), (nint) (long) value);
			GC.KeepAlive (This);
		}

		// @optional @property (assign, nonatomic) DXHorizontalAlignment contentHorizontalAlignment;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[OptionalMember]
		public DXHorizontalAlignment ContentHorizontalAlignment {
			// Export binds these accessors to contentHorizontalAlignment and
			// setContentHorizontalAlignment:.
			[Export ("contentHorizontalAlignment")]
			get {
				return _GetContentHorizontalAlignment (this);
			}
			[Export ("setContentHorizontalAlignment:")]
			set {
				_SetContentHorizontalAlignment (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static DXHorizontalAlignment _GetContentHorizontalAlignment (IDXButtonLayoutDataProvider This) {
			// Same integer-to-enum path as the icon position getter, here for
			// DXHorizontalAlignment.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("contentHorizontalAlignment"));
			GC.KeepAlive (This);
			return (DXHorizontalAlignment) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetContentHorizontalAlignment (IDXButtonLayoutDataProvider This, DXHorizontalAlignment value) {
			// Same long-then-nint widening as the other enum setters.
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setContentHorizontalAlignment:"), (nint) (long) value);
			GC.KeepAlive (This);
		}

		// @optional @property (assign, nonatomic) DXVerticalAlignment contentVerticalAlignment;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[OptionalMember]
		public DXVerticalAlignment ContentVerticalAlignment {
			// Export binds these accessors to contentVerticalAlignment and
			// setContentVerticalAlignment:.
			[Export ("contentVerticalAlignment")]
			get {
				return _GetContentVerticalAlignment (this);
			}
			[Export ("setContentVerticalAlignment:")]
			set {
				_SetContentVerticalAlignment (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static DXVerticalAlignment _GetContentVerticalAlignment (IDXButtonLayoutDataProvider This) {
			// Same integer-to-enum path, here for DXVerticalAlignment.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("contentVerticalAlignment"));
			GC.KeepAlive (This);
			return (DXVerticalAlignment) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetContentVerticalAlignment (IDXButtonLayoutDataProvider This, DXVerticalAlignment value) {
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setContentVerticalAlignment:"), (nint) (long) value);
			GC.KeepAlive (This);
		}

		// @optional @property (assign, nonatomic) UIEdgeInsets contentPadding;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[OptionalMember]
		public UIEdgeInsets ContentPadding {
			// Export binds these accessors to contentPadding and setContentPadding:.
			[Export ("contentPadding")]
			get {
				return _GetContentPadding (this);
			}
			[Export ("setContentPadding:")]
			set {
				_SetContentPadding (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static UIEdgeInsets _GetContentPadding (IDXButtonLayoutDataProvider This) {
			UIEdgeInsets ret;
			// UIEdgeInsets is four nfloats, too large for some calling conventions to return in
			// registers: under ARM64 the plain objc_msgSend returns it directly, while elsewhere
			// the struct is written through a hidden pointer and needs objc_msgSend_stret; using
			// the wrong entry point would read the result from the wrong place.
			if (Runtime.IsARM64CallingConvention) {
				// Each branch keeps This alive after its own send, so both paths hold the wrapper
				// until the struct is back.
				ret = Messaging.UIEdgeInsets_objc_msgSend (This.Handle, Selector.GetHandle ("contentPadding"));
				GC.KeepAlive (This);
			} else {
				ret = Messaging.UIEdgeInsets_objc_msgSend_stret (This.Handle, Selector.GetHandle ("contentPadding"));
				GC.KeepAlive (This);
			}
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetContentPadding (IDXButtonLayoutDataProvider This, UIEdgeInsets value) {
			// Unlike the getter, the setter needs no branch, because the struct is passed as an
			// argument, not returned.
			Messaging.void_objc_msgSend_UIEdgeInsets (This.Handle, Selector.GetHandle ("setContentPadding:"), value);
			GC.KeepAlive (This);
		}
	}
	/// <summary>
	/// Extension methods that perform the same selector sends as the interface's internal helpers,
	/// callable on any IDXButtonLayoutDataProvider; they always message This.Handle directly, so on
	/// a managed implementer the call goes out through the Objective-C runtime and back in through
	/// the exported accessors.
	/// </summary>
	public static class DXButtonLayoutDataProvider_Extensions {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static nfloat GetIconIndent (this IDXButtonLayoutDataProvider This) {
			// Mirrors _GetIconIndent: nfloat result from the iconIndent selector.
			var ret = Messaging.nfloat_objc_msgSend (This.Handle, Selector.GetHandle ("iconIndent"));
			GC.KeepAlive (This);
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetIconIndent (this IDXButtonLayoutDataProvider This, nfloat value) {

			// Mirrors _SetIconIndent, sending one nfloat.
			Messaging.void_objc_msgSend_nfloat (This.Handle, Selector.GetHandle ("setIconIndent:"), value);
			GC.KeepAlive (This);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static DXIconHorizontalPosition GetIconHorizontalPosition (this IDXButtonLayoutDataProvider This) {
			// Pointer-sized integer cast straight to the enum; out-of-range numbers are not
			// rejected.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("iconHorizontalPosition"));
			GC.KeepAlive (This);
			return (DXIconHorizontalPosition) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetIconHorizontalPosition (this IDXButtonLayoutDataProvider This, DXIconHorizontalPosition value) {

			// Here the enum converts directly to nint rather than through long as in the interface
			// setter; the argument is still NSInteger-sized.
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setIconHorizontalPosition:"), (nint) value);
			GC.KeepAlive (This);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static DXHorizontalAlignment GetContentHorizontalAlignment (this IDXButtonLayoutDataProvider This) {
			// Same integer-to-enum path for DXHorizontalAlignment.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("contentHorizontalAlignment"));
			GC.KeepAlive (This);
			return (DXHorizontalAlignment) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetContentHorizontalAlignment (this IDXButtonLayoutDataProvider This, DXHorizontalAlignment value) {

			// Direct nint conversion, as in SetIconHorizontalPosition.
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setContentHorizontalAlignment:"), (nint) value);
			GC.KeepAlive (This);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static DXVerticalAlignment GetContentVerticalAlignment (this IDXButtonLayoutDataProvider This) {
			// Same integer-to-enum path for DXVerticalAlignment.
			var ret = Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("contentVerticalAlignment"));
			GC.KeepAlive (This);
			return (DXVerticalAlignment) ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetContentVerticalAlignment (this IDXButtonLayoutDataProvider This, DXVerticalAlignment value) {

			// Direct nint conversion, as in the other extension setters.
			Messaging.void_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("setContentVerticalAlignment:"), (nint) value);
			GC.KeepAlive (This);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static UIEdgeInsets GetContentPadding (this IDXButtonLayoutDataProvider This) {
			UIEdgeInsets ret;
			// Same calling-convention choice as _GetContentPadding: register return under ARM64,
			// stret through a hidden pointer otherwise.
			if (Runtime.IsARM64CallingConvention) {
				ret = Messaging.UIEdgeInsets_objc_msgSend (This.Handle, Selector.GetHandle ("contentPadding"));
				GC.KeepAlive (This);
			} else {
				ret = Messaging.UIEdgeInsets_objc_msgSend_stret (This.Handle, Selector.GetHandle ("contentPadding"));
				GC.KeepAlive (This);
			}
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetContentPadding (this IDXButtonLayoutDataProvider This, UIEdgeInsets value) {

			// Passes the four-edge struct by value to setContentPadding:, then keeps the wrapper
			// alive past the send.
			Messaging.void_objc_msgSend_UIEdgeInsets (This.Handle, Selector.GetHandle ("setContentPadding:"), value);
			GC.KeepAlive (This);
		}
	}
}
