/*
 * Binds a group of Objective-C data-form protocols to C#. For most of them there is a model class
 * that managed code subclasses to supply the native implementation, and a sealed wrapper that
 * forwards each call to an existing native object by sending Objective-C messages to its handle;
 * the view provider protocol appears only as a wrapper. Model classes look up their native class
 * once in a static constructor and pick a direct or super init send depending on the assembly of
 * the runtime type. Wrappers turn managed arguments into native handles, send the selector, and
 * map returned handles back to managed objects. The static _Xamarin_Construct factories let the
 * runtime create a managed peer for a native pointer.
 */
using System;
using System.ComponentModel;

using ObjCRuntime;
using Foundation;
using CoreFoundation;

using UIKit;

namespace DevExpress.iOS.DataForm {
	[Protocol(Name="DXDataFormEditorItem", IsInformal=true)]
	[Register("DXDataFormEditorItem", true)]
	public partial class DXDataFormEditorItem : NSObject, IDXDataFormEditorItem {
		/// <summary>
		/// Returns the native class pointer that the static constructor looks up by name, so every
		/// instance of this type reports the same class.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// base(NSObjectFlag.Empty) leaves the init send to this constructor, which stores the
		/// pointer that init returns through InitializeHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXDataFormEditorItem () : base (NSObjectFlag.Empty)
		{
			// IsDirectBinding is true only when the exact runtime type comes from the binding
			// assembly. A subclass declared in another assembly gets false, so init goes through
			// SuperHandle to the native superclass instead of being sent to the object's own
			// class.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// For subclasses that run their own native init: only IsDirectBinding is computed here,
		/// and no init message is sent.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDataFormEditorItem (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native object that already exists; the factory methods below use this
		/// constructor.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDataFormEditorItem (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Every exported member of this model class throws
		/// You_Should_Not_Call_base_In_This_Method. A subclass has to override each member it
		/// implements and must not call the base version. The Export name is the selector that
		/// native code invokes.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("configure")]
		public virtual void Configure () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// Returns whatever object the subclass chooses; the base gives no value.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("getValue")]
		public virtual NSObject GetValue () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// PostValidate, PreValidate and Validate all return a DataFormValidationError object to
		/// native callers once a subclass overrides them.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("postValidate")]
		public virtual DataFormValidationError PostValidate () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("postValue")]
		public virtual void PostValue () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("preValidate")]
		public virtual DataFormValidationError PreValidate () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("updateValue")]
		public virtual void UpdateValue () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("validate")]
		public virtual DataFormValidationError Validate () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// ArgumentSemantic.Strong marks the returned view as a strong reference on the native
		/// side.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIView Editor {
			[Export ("editor", ArgumentSemantic.Strong)]
			get { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsActive {
			// The getter and setter map to two separate selectors, isActive and setIsActive:, and
			// each must be overridden separately.
			[Export ("isActive")]
			get { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
			[Export ("setIsActive:")]
			set { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsReadOnly {
			[Export ("isReadOnly")]
			get { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
			[Export ("setIsReadOnly:")]
			set { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
		}

		/// <summary>
		/// Read-only: only a getter selector is exported, so native code cannot set this value
		/// through the binding.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ResolveLostFocusInside {
			[Export ("resolveLostFocusInside")]
			get { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }
		}

		/// <summary>
		/// Base disposal runs first. The __mt_Editor_var field is cleared only when that left
		/// Handle at zero, so a still-live native object keeps its managed editor reference.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			if (Handle == IntPtr.Zero) {
				__mt_Editor_var = null;
			}
		}
		/// <summary>
		/// Runs once per type before first use and resolves the native class by its registered name
		/// for ClassHandle.
		/// </summary>
		static DXDataFormEditorItem () { class_ptr = Class.GetHandle ("DXDataFormEditorItem"); }

		/// <summary>
		/// Runtime factory that builds a managed peer around an existing native pointer without
		/// taking ownership.
		/// </summary>
		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDataFormEditorItem (nativeHandle);
		}

		/// <summary>
		/// A new object is never null, so the test depends only on owns. When owns is true the item
		/// goes to Runtime.TryReleaseINativeObject before it is returned; when false it is returned
		/// as is.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var item = new DXDataFormEditorItem (nativeHandle);
			if (item is not null && owns)
				Runtime.TryReleaseINativeObject (item);
			return item;
		}
	} /* class DXDataFormEditorItem */

	/// <summary>
	/// Forwards every protocol member to the wrapped native object's Handle. BaseWrapper receives
	/// the owns flag with the handle.
	/// </summary>
	internal sealed class DXDataFormEditorItemWrapper : BaseWrapper, IDXDataFormEditorItem {
		/// <summary>
		/// Conditional Preserve keeps this constructor through linking whenever the type itself is
		/// kept, so the runtime can still create wrappers.
		/// </summary>
		[Preserve (Conditional = true)]
		public DXDataFormEditorItemWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		[Export ("updateValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void UpdateValue ()
		{
			// void_objc_msgSend is used because the native method returns nothing.
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("updateValue"));
		}

		[Export ("preValidate")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormValidationError PreValidate ()
		{
			// Runtime.GetNSObject<T> maps the returned pointer to a managed
			// DataFormValidationError, and returns null when the native side returns a null
			// pointer.
			return Runtime.GetNSObject<DataFormValidationError> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("preValidate")));
		}

		[Export ("postValidate")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormValidationError PostValidate ()
		{
			return Runtime.GetNSObject<DataFormValidationError> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("postValidate")));
		}

		[Export ("validate")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormValidationError Validate ()
		{
			return Runtime.GetNSObject<DataFormValidationError> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("validate")));
		}

		[Export ("postValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void PostValue ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("postValue"));
		}

		[Export ("getValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSObject GetValue ()
		{
			// The non-generic GetNSObject picks the managed type from the native object's class,
			// since the declared return is only NSObject.
			return Runtime.GetNSObject (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getValue")));
		}

		[Export ("configure")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void Configure ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("configure"));
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool ResolveLostFocusInside {
			[Export ("resolveLostFocusInside")]
			get { return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("resolveLostFocusInside")) != 0;
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsActive {
			[Export ("isActive")]
			get { return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isActive")) != 0;
			}
			[Export ("setIsActive:")]
			set { global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsActive:"), value ? (byte) 1 : (byte) 0);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsReadOnly {
			[Export ("isReadOnly")]
			get { return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isReadOnly")) != 0;
			}
			[Export ("setIsReadOnly:")]
			set { global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsReadOnly:"), value ? (byte) 1 : (byte) 0);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView Editor {
			[Export ("editor", ArgumentSemantic.Strong)]
			get { return Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("editor")));
			}
		}

		/// <summary>
		/// Hides the BaseWrapper factory. Ownership passes to the BaseWrapper constructor through
		/// owns, with no separate release step as in the model classes.
		/// </summary>
		public static new global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper (nativeHandle, owns);
		}
	} /* class DXDataFormEditorItemWrapper */

	[Protocol(Name="DXDataFormItemPickerDataProvider")]
	[Register("DXDataFormItemPickerDataProvider", true)]
	public partial class DXDataFormItemPickerDataProvider : NSObject, IDXDataFormItemPickerDataProvider {
		/// <summary>
		/// Shares one class pointer across instances; the static constructor below resolves it.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Follows the same init pattern as the editor item model: direct send for binding-assembly
		/// types, super send for subclasses from other assemblies.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXDataFormItemPickerDataProvider () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDataFormItemPickerDataProvider (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDataFormItemPickerDataProvider (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Both members throw unless overridden, so a managed provider has to implement each one it
		/// exposes to native code.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("getPickerData")]
		public virtual NSArray GetPickerData () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// The Export attribute lists this as a method, not a property, so native code calls it as
		/// isPickerSourceUpdated.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("isPickerSourceUpdated")]
		public virtual bool IsPickerSourceUpdated () { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// Resolves the native class by name once, before the first instance or ClassHandle read.
		/// </summary>
		static DXDataFormItemPickerDataProvider () { class_ptr = Class.GetHandle ("DXDataFormItemPickerDataProvider"); }

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDataFormItemPickerDataProvider (nativeHandle);
		}

		/// <summary>
		/// Releases through TryReleaseINativeObject only when owns is true; the null test never
		/// fails for a freshly built object.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var provider = new DXDataFormItemPickerDataProvider (nativeHandle);
			if (provider is not null && owns)
				Runtime.TryReleaseINativeObject (provider);
			return provider;
		}
	} /* class DXDataFormItemPickerDataProvider */

	/// <summary>
	/// This wrapper is public, while the other wrappers in this namespace are internal.
	/// </summary>
	public sealed class DXDataFormItemPickerDataProviderWrapper : BaseWrapper, IDXDataFormItemPickerDataProvider {
		[Preserve (Conditional = true)]
		public DXDataFormItemPickerDataProviderWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		[Export ("getPickerData")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSArray GetPickerData ()
		{
			// The returned handle is mapped to a managed NSArray through GetNSObject<NSArray>.
			return Runtime.GetNSObject<NSArray> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getPickerData")));
		}

		[Export ("isPickerSourceUpdated")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsPickerSourceUpdated ()
		{
			// Converts the native BOOL byte to bool by comparing it with zero.
			return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isPickerSourceUpdated")) != 0;
		}

		public static new global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper (nativeHandle, owns);
		}
	} /* class DXDataFormItemPickerDataProviderWrapper */

	[Protocol(Name="DXDataFormPickerEdit")]
	[Register("DXDataFormPickerEdit", true)]
	public partial class DXDataFormPickerEdit : NSObject, IDXDataFormPickerEdit {
		/// <summary>
		/// Returns the class pointer resolved in the static constructor.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXDataFormPickerEdit () : base (NSObjectFlag.Empty)
		{
			// Same direct or super init choice as the other model classes, made by comparing the
			// runtime type's assembly with the binding assembly.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDataFormPickerEdit (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDataFormPickerEdit (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Takes the provider through its interface, so either a managed subclass or a wrapper
		/// around a native provider can be passed in.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("setDataProvider:")]
		public virtual void SetDataProvider (IDXDataFormItemPickerDataProvider dataProvider) { throw new Foundation.You_Should_Not_Call_base_In_This_Method(); }

		/// <summary>
		/// Looks up the native class handle once per type.
		/// </summary>
		static DXDataFormPickerEdit () { class_ptr = Class.GetHandle ("DXDataFormPickerEdit"); }

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDataFormPickerEdit (nativeHandle);
		}

		/// <summary>
		/// Applies TryReleaseINativeObject only when owns is true; otherwise the peer is returned
		/// untouched.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var edit = new DXDataFormPickerEdit (nativeHandle);
			if (edit is not null && owns)
				Runtime.TryReleaseINativeObject (edit);
			return edit;
		}
	} /* class DXDataFormPickerEdit */

	/// <summary>
	/// Forwards setDataProvider: to an existing native picker edit object.
	/// </summary>
	internal sealed class DXDataFormPickerEditWrapper : BaseWrapper, IDXDataFormPickerEdit {
		[Preserve (Conditional = true)]
		public DXDataFormPickerEditWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		[Export ("setDataProvider:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void SetDataProvider (IDXDataFormItemPickerDataProvider dataProvider)
		{
			// GetNonNullHandle throws ArgumentNullException naming dataProvider when it is null,
			// so the native side never receives a null provider.
			var arg0 = NativeObjectExtensions.GetNonNullHandle (dataProvider, "dataProvider");
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDataProvider:"), arg0);
			// Keeps the managed provider reachable until the native call returns, so its handle is
			// not released while native code is still using it.
			GC.KeepAlive (dataProvider);
		}

		public static new global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper (nativeHandle, owns);
		}
	} /* class DXDataFormPickerEditWrapper */

	/// <summary>
	/// Read-only view of a native provider that describes groups and editors. Strings are passed as
	/// temporary CFStrings and objects as non-null handles.
	/// </summary>
	internal sealed class DXDataFormViewProviderWrapper : BaseWrapper, IDXDataFormViewProvider {
		[Preserve (Conditional = true)]
		public DXDataFormViewProviderWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		[Export ("getGroup:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormGroupInfo GetGroup (string groupName)
		{
			// Null is rejected before any native string is created.
			if (groupName == null)
				throw new ArgumentNullException ("groupName");
			// The native string made here belongs to this method and is released once the call has
			// returned its result.
			var nsgroupName = CFString.CreateNative (groupName);
			var ret = Runtime.GetNSObject<DataFormGroupInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getGroup:"), nsgroupName));
			// By this point the result is already a managed object, so releasing the temporary
			// string does not affect it.
			CFString.ReleaseNative (nsgroupName);
			return ret;
		}

		[Export ("getGroups")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormGroupInfo[] GetGroups ()
		{
			// CFArray.ArrayFromHandle copies the returned native array into a managed
			// DataFormGroupInfo array.
			return CFArray.ArrayFromHandle<DataFormGroupInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getGroups")));
		}

		[Export ("getEditors:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormEditorInfo[] GetEditors (string groupName)
		{
			// Same convert, send, release order as GetGroup, but the result is a managed array of
			// DataFormEditorInfo.
			if (groupName == null)
				throw new ArgumentNullException ("groupName");
			var nsgroupName = CFString.CreateNative (groupName);
			var ret = CFArray.ArrayFromHandle<DataFormEditorInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getEditors:"), nsgroupName));
			CFString.ReleaseNative (nsgroupName);
			return ret;
		}

		[Export ("getEditor:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormEditorInfo GetEditor (NSIndexPath path)
		{
			// An index path is required; null throws ArgumentNullException naming path before any
			// message is sent.
			var p0 = NativeObjectExtensions.GetNonNullHandle (path, "path");
			var ret = Runtime.GetNSObject<DataFormEditorInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getEditor:"), p0));
			// Keeps path alive across the native call whose argument is its raw handle.
			GC.KeepAlive (path);
			return ret;
		}

		[Export ("getGroupName:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSString GetGroupName (int index)
		{
			// The index goes straight to the native method as a 32-bit int, with no range check on
			// the managed side.
			return Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_int (this.Handle, Selector.GetHandle ("getGroupName:"), index));
		}

		[Export ("getUniqueId:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSString GetUniqueId (NSIndexPath path)
		{
			// Same non-null handle and KeepAlive pattern as GetEditor; the result is wrapped as
			// NSString.
			var p0 = NativeObjectExtensions.GetNonNullHandle (path, "path");
			var ret = Runtime.GetNSObject<NSString> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getUniqueId:"), p0));
			GC.KeepAlive (path);
			return ret;
		}

		[Export ("getEditorLayoutInfo:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DataFormEditorLayoutInfo GetEditorLayoutInfo (NSIndexPath path)
		{
			// Returns layout information for the editor at path, mapped to a managed
			// DataFormEditorLayoutInfo.
			var p0 = NativeObjectExtensions.GetNonNullHandle (path, "path");
			var ret = Runtime.GetNSObject<DataFormEditorLayoutInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getEditorLayoutInfo:"), p0));
			GC.KeepAlive (path);
			return ret;
		}

		[Export ("getItemsCountInGroup:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public int GetItemsCount (string groupName)
		{
			if (groupName == null)
				throw new ArgumentNullException ("groupName");
			var nsgroupName = CFString.CreateNative (groupName);
			// Returns a plain int, so no managed object is created; the temporary string is still
			// released afterwards.
			var ret = global::ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getItemsCountInGroup:"), nsgroupName);
			CFString.ReleaseNative (nsgroupName);
			return ret;
		}

		[Export ("isPickerSourceUpdated:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsPickerSourceUpdated (NSIndexPath path)
		{
			var p0 = NativeObjectExtensions.GetNonNullHandle (path, "path");
			// The byte result is compared with zero before path is kept alive and the bool is
			// returned.
			var ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("isPickerSourceUpdated:"), p0) != 0;
			GC.KeepAlive (path);
			return ret;
		}

		[Export ("getPickerDataSource:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSArray GetPickerDataSource (NSIndexPath path)
		{
			// Returns the picker source for the editor at path as a managed NSArray.
			var p0 = NativeObjectExtensions.GetNonNullHandle (path, "path");
			var ret = Runtime.GetNSObject<NSArray> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getPickerDataSource:"), p0));
			GC.KeepAlive (path);
			return ret;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public nint ViewsCount {
			// The native NSInteger comes back as a pointer-sized value and is returned as nint
			// without conversion.
			[Export ("viewsCount")]
			get { return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("viewsCount"));
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public nint GroupsCount {
			// Same pointer-sized send as ViewsCount, using the groupsCount selector.
			[Export ("groupsCount")]
			get { return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("groupsCount"));
			}
		}

		/// <summary>
		/// Gives the runtime a way to build this wrapper around a native pointer, with owns passed
		/// through to BaseWrapper.
		/// </summary>
		public static new global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper (nativeHandle, owns);
		}
	} /* class DXDataFormViewProviderWrapper */
}
