/*
 * Lets code call IDXAutocompleteEditDelegate on a native object that has no managed
 * implementation, by wrapping its handle. Every member sends its selector straight to Handle with
 * objc_msgSend and has no super path, since the sealed type has no subclasses. String arguments
 * are converted to temporary native strings and released after the call. Object arguments are
 * checked for null, then kept alive until the send returns.
 */
using System;
using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors {
	internal sealed class DXAutocompleteEditDelegateWrapper : BaseWrapper, IDXAutocompleteEditDelegate {
		/// <summary>
		/// Preserve(Conditional = true) keeps this constructor whenever the linker keeps the type.
		/// The owns flag goes to BaseWrapper and says whether the wrapper takes over the native
		/// reference.
		/// </summary>
		[Preserve (Conditional = true)]
		public DXAutocompleteEditDelegateWrapper (NativeHandle handle, bool owns) : base (handle, owns) { }

		[Export ("querySubmitted")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void QuerySubmitted ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("querySubmitted"));
		}

		[Export ("clearValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ClearValue ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("clearValue"));
		}

		[Export ("didOpenDropdown")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidOpenDropDown ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("didOpenDropdown"));
		}

		[Export ("didCloseDropdown")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidCloseDropDown ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("didCloseDropdown"));
		}

		[Export ("getContentView")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetContentView ()
		{
			// The view is not owned by the caller, and a nil result gives null.
			return Runtime.GetNSObject<UIView> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getContentView")), false);
		}

		[Export ("isDataEmpty")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsDataEmpty ()
		{
			// The native BOOL arrives as a byte, and any nonzero value counts as true.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isDataEmpty")) != 0;
		}

		[Export ("getSelectedItemText")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string GetSelectedItemText ()
		{
			return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getSelectedItemText")), false);
		}

		[Export ("applyFilterText:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ApplyFilterText (string text)
		{
			// The null check runs before the native string is created, so a null argument throws
			// without allocating anything.
			if (text is null)
				ThrowHelper.ThrowArgumentNullException (nameof (text));
			NativeHandle nstext = CFString.CreateNative (text);
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("applyFilterText:"), nstext);
			// Releases the temporary string after the send, so the receiver has to copy or retain
			// it to keep it.
			CFString.ReleaseNative (nstext);
		}

		[Export ("ensureSelectionVisible")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void EnsureSelectionVisible ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("ensureSelectionVisible"));
		}

		[Export ("hasValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool HasValue ()
		{
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("hasValue")) != 0;
		}

		[Export ("textEdit:didChangeTextTo:withReason:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void TextEditDidChangeText (DXTextEditBase textEdit, string newText, NSString reason)
		{
			// All three arguments are validated before the native string is created, so a null
			// argument throws ArgumentNullException without leaving an unreleased string.
			var textEditHandle = textEdit.GetNonNullHandle (nameof (textEdit));
			if (newText is null)
				ThrowHelper.ThrowArgumentNullException (nameof (newText));
			var reasonHandle = reason.GetNonNullHandle (nameof (reason));
			NativeHandle nsnewText = CFString.CreateNative (newText);
			Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("textEdit:didChangeTextTo:withReason:"), textEditHandle, nsnewText, reasonHandle);
			// Only the raw handles went to native code, so textEdit and reason are kept reachable
			// until the send has returned.
			GC.KeepAlive (textEdit);
			GC.KeepAlive (reason);
			CFString.ReleaseNative (nsnewText);
		}

		[Export ("textEdit:didChangeSelectionTo:from:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void TextEditDidChangeSelection (DXTextEditBase textEdit, NSRange newRange, NSRange oldRange)
		{
			var textEditHandle = textEdit.GetNonNullHandle (nameof (textEdit));
			// Both ranges are passed by value as NSRange structs, location and length, with no
			// conversion.
			Messaging.void_objc_msgSend_NativeHandle_NSRange_NSRange (this.Handle, Selector.GetHandle ("textEdit:didChangeSelectionTo:from:"), textEditHandle, newRange, oldRange);
			GC.KeepAlive (textEdit);
		}

		[Export ("textEditDidEndEditing:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void TextEditDidEndEditing (DXTextEditBase textEdit)
		{
			var textEditHandle = textEdit.GetNonNullHandle (nameof (textEdit));
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("textEditDidEndEditing:"), textEditHandle);
			GC.KeepAlive (textEdit);
		}

		[Export ("textEditDidBeginEditing:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void TextEditDidBeginEditing (DXTextEditBase textEdit)
		{
			var textEditHandle = textEdit.GetNonNullHandle (nameof (textEdit));
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("textEditDidBeginEditing:"), textEditHandle);
			GC.KeepAlive (textEdit);
		}

		[Export ("requestDefaultLeadingIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSArray<DXIconSettings> RequestDefaultLeadingIcons ()
		{
			// The array is wrapped without taking ownership, and a nil reply gives null.
			return Runtime.GetNSObject<NSArray<DXIconSettings>> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("requestDefaultLeadingIcons")), false);
		}

		[Export ("requestDefaultTrailingIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSArray<DXIconSettings> RequestDefaultTrailingIcons ()
		{
			return Runtime.GetNSObject<NSArray<DXIconSettings>> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("requestDefaultTrailingIcons")), false);
		}

		[Export ("initDefaultIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void InitDefaultIcons ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("initDefaultIcons"));
		}

		[Export ("containersWillClearIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ContainersWillClearIcons ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("containersWillClearIcons"));
		}

		[Export ("shouldReturn")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool ShouldReturn ()
		{
			// Like the tap and press methods below, this returns the receiver's BOOL reply,
			// nonzero meaning true.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("shouldReturn")) != 0;
		}

		[Export ("didTap")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool DidTap ()
		{
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didTap")) != 0;
		}

		[Export ("didDoubleTap")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool DidDoubleTap ()
		{
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didDoubleTap")) != 0;
		}

		[Export ("didLongPress")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool DidLongPress ()
		{
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didLongPress")) != 0;
		}

		[Export ("onSetNeedsLayout")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnSetNeedsLayout ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onSetNeedsLayout"));
		}

		[Export ("layoutSubviews")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void LayoutSubviews ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("layoutSubviews"));
		}

		[Export ("onDeleteBackwards")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnDeleteBackwards ()
		{
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onDeleteBackwards"));
		}
	}
}
