using System;
using System.ComponentModel;
using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors {
[Register ("DXDateEdit", true)]
public partial class DXDateEdit : DXPickerEditBase {
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[Export ("init")]
	public DXDateEdit () : base (NSObjectFlag.Empty)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		if (IsDirectBinding) {
			InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
		} else {
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[DesignatedInitializer]
	[Export ("initWithCoder:")]
	public DXDateEdit (NSCoder coder) : base (NSObjectFlag.Empty)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		if (IsDirectBinding) {
			InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
		} else {
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
		}
		GC.KeepAlive (coder);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected DXDateEdit (NSObjectFlag t) : base (t)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected internal DXDateEdit (NativeHandle handle) : base (handle)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	// -(void)clearCurrentDate;
	[Export ("clearCurrentDate")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void ClearCurrentDate ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("clearCurrentDate"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("clearCurrentDate"));
		}
	}

	// -(void)forceDateChanged;
	[Export ("forceDateChanged")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void ForceDateChanged ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("forceDateChanged"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("forceDateChanged"));
		}
	}

	// -(void)hideDateDialog;
	[Export ("hideDateDialog")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void HideDateDialog ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("hideDateDialog"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("hideDateDialog"));
		}
	}

	// -(void)setCurrentDate:(int)year :(int)month :(int)day;
	[Export ("setCurrentDate:::")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void SetCurrentDate (int year, int month, int day)
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_int_int_int (this.Handle, Selector.GetHandle ("setCurrentDate:::"), year, month, day);
		} else {
			Messaging.void_objc_msgSendSuper_int_int_int (this.SuperHandle, Selector.GetHandle ("setCurrentDate:::"), year, month, day);
		}
	}

	// -(void)setMaxDate:(int)year :(int)month :(int)day;
	[Export ("setMaxDate:::")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void SetMaxDate (int year, int month, int day)
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_int_int_int (this.Handle, Selector.GetHandle ("setMaxDate:::"), year, month, day);
		} else {
			Messaging.void_objc_msgSendSuper_int_int_int (this.SuperHandle, Selector.GetHandle ("setMaxDate:::"), year, month, day);
		}
	}

	// -(void)setMinDate:(int)year :(int)month :(int)day;
	[Export ("setMinDate:::")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void SetMinDate (int year, int month, int day)
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_int_int_int (this.Handle, Selector.GetHandle ("setMinDate:::"), year, month, day);
		} else {
			Messaging.void_objc_msgSendSuper_int_int_int (this.SuperHandle, Selector.GetHandle ("setMinDate:::"), year, month, day);
		}
	}

	// -(void)showDateDialog;
	[Export ("showDateDialog")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual void ShowDateDialog ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("showDateDialog"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("showDateDialog"));
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual string Culture {
		[Export ("localeIdentifier")]
		get {
			if (IsDirectBinding) {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("localeIdentifier")), false);
			} else {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("localeIdentifier")), false);
			}
		}
		[Export ("setLocaleIdentifier:")]
		set {
			var __u0 = CFString.CreateNative (value);

			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setLocaleIdentifier:"), __u0);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setLocaleIdentifier:"), __u0);
			}
			CFString.ReleaseNative (__u0);
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public DateEditDelegate DateDelegate {
		get { return WeakDateDelegate as DateEditDelegate; }
		set {
			var rvalue = value as NSObject;
			if (!(value is null) && rvalue is null)
				throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
			WeakDateDelegate = rvalue;
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual DXIconSettings DateIcon {
		[Export ("dateIcon")]
		get {
			if (IsDirectBinding) {
				return Runtime.GetNSObject<DXIconSettings> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("dateIcon")), false);
			} else {
				return Runtime.GetNSObject<DXIconSettings> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dateIcon")), false);
			}
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public DateEditPickerDelegate DatePickerDelegate {
		get { return WeakDatePickerDelegate as DateEditPickerDelegate; }
		set {
			var rvalue = value as NSObject;
			if (!(value is null) && rvalue is null)
				throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
			WeakDatePickerDelegate = rvalue;
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual IDXDisplayDateProvider DisplayDateProvider {
		[Export ("displayProvider")]
		get {
			if (IsDirectBinding) {
				return Runtime.GetINativeObject<IDXDisplayDateProvider> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("displayProvider")), false);
			} else {
				return Runtime.GetINativeObject<IDXDisplayDateProvider> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("displayProvider")), false);
			}
		}
		[Export ("setDisplayProvider:")]
		set {
			var __u0 = value.GetNonNullHandle (nameof (value));

			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDisplayProvider:"), __u0);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDisplayProvider:"), __u0);
			}
			GC.KeepAlive (value);
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual string Format {
		[Export ("format")]
		get {
			if (IsDirectBinding) {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("format")), false);
			} else {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("format")), false);
			}
		}
		[Export ("setFormat:")]
		set {
			var __u0 = CFString.CreateNative (value);

			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setFormat:"), __u0);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setFormat:"), __u0);
			}
			CFString.ReleaseNative (__u0);
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual bool SetDateOnShowDialog {
		[Export ("setDateOnShowDialog")]
		get {
			if (IsDirectBinding) {
				return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("setDateOnShowDialog")) != 0;
			} else {
				return Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("setDateOnShowDialog")) != 0;
			}
		}
		[Export ("setSetDateOnShowDialog:")]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setSetDateOnShowDialog:"), value ? (byte) 1 : (byte) 0);
			} else {
				Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setSetDateOnShowDialog:"), value ? (byte) 1 : (byte) 0);
			}
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual bool ShowDateIcon {
		[Export ("showPickerIcon")]
		get {
			if (IsDirectBinding) {
				return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("showPickerIcon")) != 0;
			} else {
				return Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("showPickerIcon")) != 0;
			}
		}
		[Export ("setShowPickerIcon:")]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setShowPickerIcon:"), value ? (byte) 1 : (byte) 0);
			} else {
				Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setShowPickerIcon:"), value ? (byte) 1 : (byte) 0);
			}
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual NSObject WeakDateDelegate {
		[Export ("dateDelegate", ArgumentSemantic.Weak)]
		get {
			NSObject ret;
			if (IsDirectBinding) {
				ret = Runtime.GetNSObject (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("dateDelegate")), false);
			} else {
				ret = Runtime.GetNSObject (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dateDelegate")), false);
			}
			MarkDirty ();
			__mt_WeakDateDelegate_var = ret;
			return ret;
		}
		[Export ("setDateDelegate:", ArgumentSemantic.Weak)]
		set {
			var __u0 = value.GetHandle ();

			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDateDelegate:"), __u0);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDateDelegate:"), __u0);
			}
			GC.KeepAlive (value);
			MarkDirty ();
			__mt_WeakDateDelegate_var = value;
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public virtual NSObject WeakDatePickerDelegate {
		[Export ("datePickerDelegate", ArgumentSemantic.Weak)]
		get {
			NSObject ret;
			if (IsDirectBinding) {
				ret = Runtime.GetNSObject (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("datePickerDelegate")), false);
			} else {
				ret = Runtime.GetNSObject (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("datePickerDelegate")), false);
			}
			MarkDirty ();
			__mt_WeakDatePickerDelegate_var = ret;
			return ret;
		}
		[Export ("setDatePickerDelegate:", ArgumentSemantic.Weak)]
		set {
			var __u0 = value.GetHandle ();

			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDatePickerDelegate:"), __u0);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDatePickerDelegate:"), __u0);
			}
			GC.KeepAlive (value);
			MarkDirty ();
			__mt_WeakDatePickerDelegate_var = value;
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	protected override void Dispose (bool disposing)
	{
		base.Dispose (disposing);

		if (this.Handle == IntPtr.Zero) {
			__mt_WeakDateDelegate_var = null;
			__mt_WeakDatePickerDelegate_var = null;
			return;
		}
	}

	static DXDateEdit ()
	{
		class_ptr = Class.GetHandle ("DXDateEdit");
	}

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDateEdit(nativeHandle);
		}
		
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXDateEdit(nativeHandle);
			if (ret != null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}


	public class DXDateEditAppearance : DevExpress.iOS.Editors.DXPickerEditBase.DXPickerEditBaseAppearance {

		protected internal DXDateEditAppearance (IntPtr handle) : base (handle) {}

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDateEdit.DXDateEditAppearance(nativeHandle);
		}
		
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXDateEdit.DXDateEditAppearance(nativeHandle);
			if (ret != null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}

	}
}
}
