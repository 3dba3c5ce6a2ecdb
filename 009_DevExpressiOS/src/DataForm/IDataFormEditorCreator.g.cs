using ApiDefinition;
using DevExpress.iOS.DataForm;
using Foundation;
using ObjCRuntime;
using System;
using System.Diagnostics.CodeAnalysis;
using UIKit;

namespace DevExpress.iOS.DataForm {
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "Create", Selector = "create:for:", ReturnType = typeof (IDXDataFormEditorItem), ParameterType = new Type [] { typeof (EditorType), typeof (Foundation.NSIndexPath) }, ParameterByRef = new bool [] { false, false })]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DisposeEditors", Selector = "disposeEditors")]
	public interface IDataFormEditorCreator : INativeObject, IDisposable
	{
		///<param name="This">The target instance of the create:for: method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static IDXDataFormEditorItem _Create (IDataFormEditorCreator This, EditorType kind, Foundation.NSIndexPath path)
		{
			var __result = Runtime.GetINativeObject <IDXDataFormEditorItem> (Messaging.NativeHandle_objc_msgSend_IntPtr_NativeHandle (This.Handle, Selector.GetHandle ("create:for:"), (IntPtr) (long) kind, path.GetNonNullHandle (nameof (path))), false);
			GC.KeepAlive (This);
			GC.KeepAlive (path);
			return __result;
		}

		[RequiredMember, Export ("create:for:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		IDXDataFormEditorItem Create (EditorType kind, Foundation.NSIndexPath path)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the disposeEditors method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DisposeEditors (IDataFormEditorCreator This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("disposeEditors"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("disposeEditors")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DisposeEditors ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DynamicDependency ("Create(DevExpress.iOS.DataForm.EditorType,Foundation.NSIndexPath)")]
		[DynamicDependency ("DisposeEditors()")]
		static IDataFormEditorCreator ()
		{
			GC.KeepAlive (null);
		}
	}
}
