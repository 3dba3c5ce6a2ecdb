/*
 * Describes the data source an items editor queries: a required row count, display text for a row
 * index, and a filter string passed in. Each required member has an interface body that only
 * throws You_Should_Not_Call_base_In_This_Method, so implementers must supply their own. The
 * internal static helpers instead send the selector straight to the native object behind an
 * IDXItemsEditDataProvider handle.
 */
namespace DevExpress.iOS.Editors {
	using System;

	using CoreFoundation;
	using ObjCRuntime;
	using Foundation;
	using UIKit;
	using System.Diagnostics.CodeAnalysis;

	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "RequestDisplayText", Selector = "requestDisplayTextAtRowIndex:", ReturnType = typeof (string), ParameterType = new Type [] { typeof (nint) }, ParameterByRef = new bool [] { false })]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ApplyFilterText", Selector = "applyFilterText:", ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "RowCount", Selector = "rowCount", PropertyType = typeof (nint), GetterSelector = "rowCount", ArgumentSemantic = ArgumentSemantic.None)]
	public interface IDXItemsEditDataProvider : INativeObject, IDisposable {

		[RequiredMember]
		[Export ("requestDisplayTextAtRowIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string RequestDisplayText (nint rowIndex)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _RequestDisplayText (IDXItemsEditDataProvider This, nint rowIndex)
		{
			// Passing false tells FromHandle not to release the returned string, because the
			// caller does not own the getter's result.
			string ret = CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_IntPtr (This.Handle, Selector.GetHandle ("requestDisplayTextAtRowIndex:"), rowIndex), false);
			GC.KeepAlive (This);
			return ret;
		}

		[RequiredMember]
		[Export ("applyFilterText:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ApplyFilterText (string filterText)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _ApplyFilterText (IDXItemsEditDataProvider This, string filterText)
		{
			if (filterText == null)
				throw new ArgumentNullException (nameof (filterText));
			// The native copy is released only after the message returns; releasing it earlier
			// would hand the receiver a freed string.
			var nsFilterText = CFString.CreateNative (filterText);
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("applyFilterText:"), nsFilterText);
			GC.KeepAlive (This);
			CFString.ReleaseNative (nsFilterText);
		}

		// The DynamicDependency attributes keep the three members from being trimmed when no
		// managed code references them. The body itself does nothing.
		[DynamicDependency ("ApplyFilterText(System.String)")]
		[DynamicDependency ("RequestDisplayText(System.IntPtr)")]
		[DynamicDependency ("RowCount")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDXItemsEditDataProvider ()
		{
			GC.KeepAlive (null);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public nint RowCount {
			[Export ("rowCount")]
			get {
				return _GetRowCount (this);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static nint _GetRowCount (IDXItemsEditDataProvider This)
		{
			// The row count arrives as a pointer-sized integer and is returned unchanged.
			nint ret = global::ApiDefinition.Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("rowCount"));
			GC.KeepAlive (This);
			return ret;
		}
	}
}
