/*
 * Defines a managed base class that Objective-C sees as a tab control data source; app code
 * subclasses it and overrides the members, which the native side calls through their exported
 * selectors. Unoverridden methods throw You_Should_Not_Call_base_In_This_Method and unoverridden
 * properties throw ModelNotImplementedException, so a subclass must supply every member the native
 * caller uses. An instance is set up either by sending init to the superclass or through the
 * registrar callback, which binds a managed object to a native one created first on the
 * Objective-C side.
 */
namespace DevExpress.iOS.Navigation {
	using ObjCRuntime;
	using Foundation;
	using UIKit;
	using CoreGraphics;

	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System;
	
	// @interface DXTabControlDataSource : NSObject <DXTabControlDataSource>
	[Protocol]
	[Register ("ApiDefinitions__DevExpress_iOS_Navigation_DXTabControlDataSource", false)]
	[Model]
	public unsafe class DXTabControlDataSource : NSObject, IDXTabControlDataSource {
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("init")]
		public DXTabControlDataSource () : base (NSObjectFlag.Empty)
		{
			// Direct binding is off for this class, so init goes to the superclass via SuperHandle
			// and the handle it returns is bound to this instance.
			IsDirectBinding = false;
			var __handle__ = ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init"));
			InitializeHandle (__handle__, "init");
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected DXTabControlDataSource (NSObjectFlag t) : base (t)
		{
			// Only records the binding mode; no init is sent on this path.
			IsDirectBinding = false;
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal DXTabControlDataSource (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("addListener:")]
		public virtual void AddItemsSetChangedListener (IDXPagerDataSourceUpdatesDelegate listener)
		{
			// An override must not call base, because this body only throws.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("getPageForIndex:")]
		public virtual UIView GetPageForIndex (int index)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("getTabInfo:")]
		public virtual DXTabItemViewInfo GetTabInfo (int index)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int ItemsCount {
			[Export ("itemsCount")]
			get { 
				// ItemsCount, TabsCount and TabsInfo all throw unless overridden, so a native
				// caller reading them from a bare instance gets an exception.
				throw new ModelNotImplementedException ();
			}
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int TabsCount {
			[Export ("tabsCount")]
			get { 
				throw new ModelNotImplementedException ();
			}
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NSArray<DXTabItemViewInfo> TabsInfo {
			[Export ("getTabsInfo")]
			get { 
				throw new ModelNotImplementedException ();
			}
		}
		
		/// <summary>
		/// Holds the unmanaged entry point the runtime calls when init reaches an Objective-C
		/// instance of this class.
		/// </summary>
		internal sealed class __Registrar_Callbacks__ {
			[UnmanagedCallersOnly (EntryPoint = "callback_105_DevExpress_iOS_Navigation_DXTabControlDataSource__ctor")]
			public static NativeHandle callback_105_DevExpress_iOS_Navigation_DXTabControlDataSource__ctor (IntPtr pobj, IntPtr sel, byte* call_super, IntPtr* exception_gchandle)
			{
				NativeHandle result;
				try {
					// If a managed peer already exists for pobj, call_super is set so the native
					// side runs the superclass init, and the same pointer is returned unchanged.
					if (Runtime.HasNSObject (pobj) != 0) {
						*call_super = 1;
						return (NativeHandle) pobj;
					}
					// Otherwise a new managed object is attached to the existing native pointer
					// and its handle is returned.
					result = new DXTabControlDataSource (pobj, default (IManagedRegistrar)).GetHandle ();
				} catch (Exception ex) {
					*exception_gchandle = Runtime.AllocGCHandle (ex);
					return default (NativeHandle);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Runs the public constructor first, which sends init to the superclass. It then
		/// overwrites the handle with nativeHandle and flags the object as a reference to an
		/// existing native object.
		/// </summary>
		internal DXTabControlDataSource (IntPtr nativeHandle, IManagedRegistrar dummy) : this ()
		{
			base.handle = (NativeHandle) nativeHandle;
			base.flags = NSObject.Flags.NativeRef;
		}
		
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle){
			return new DXTabControlDataSource (nativeHandle);
		}
		/// <summary>
		/// When owns is true, the reference the caller handed over is released through
		/// Runtime.TryReleaseINativeObject after the managed peer is made.
		/// </summary>
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			var ret = new DXTabControlDataSource (nativeHandle);
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
	}
}
