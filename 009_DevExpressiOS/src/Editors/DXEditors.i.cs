/*
 * Binds a set of native editor protocols and one native multiline text editor class to .NET, so
 * managed code can call into the native objects. Each of the three sealed wrapper classes holds a
 * native handle and turns every managed call into an objc_msgSend with a fixed selector. Strings
 * cross the boundary through CFString, and objects cross through Runtime.GetNSObject or
 * GetNonNullHandle. DXMultilineEdit is a registered subclass of DXTextEditBase whose constructors
 * and line-count properties choose between messaging the instance and messaging its superclass.
 * Its nested appearance class and static accessors wrap UIAppearance proxies, so styling can
 * target all instances, a subclass, views inside given containers, or a trait collection.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;
#nullable enable
namespace DevExpress.iOS.Editors {
	// @interface DXItemsEditDataProviderWrapper : DXItemsEditDataProvider
	// no [Register] - not automatically registered
	sealed unsafe class DXItemsEditDataProviderWrapper : BaseWrapper, IDXItemsEditDataProvider {

		/// <summary>
		/// Conditional preservation keeps this constructor whenever the class survives linking;
		/// _Xamarin_ConstructINativeObject below calls it to wrap a native object that implements
		/// the data-provider protocol.
		/// </summary>
		[Preserve (Conditional = true)]
		public DXItemsEditDataProviderWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		// -(NSString * _Nonnull)requestDisplayTextAtRowIndex:(NSInteger)rowIndex;
		[Export ("requestDisplayTextAtRowIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe string RequestDisplayText (nint rowIndex)
		{
			// Passes rowIndex as a native integer and converts the returned NSString handle into a
			// managed string. The null-forgiving operator follows the _Nonnull annotation in the
			// native signature.
			return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("requestDisplayTextAtRowIndex:"), rowIndex))!;
		}

		// -(void)applyFilterText:(NSString * _Nonnull)filterText;
		[Export ("applyFilterText:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void ApplyFilterText (string filterText)
		{
			// The argument is validated before any native string is allocated, so a null argument
			// throws ArgumentNullException without creating a native copy.
			if (filterText is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (filterText));
			// CreateNative makes a native NSString that this method owns until the ReleaseNative
			// call after the send.
			var native_filterText = CFString.CreateNative (filterText);
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("applyFilterText:"), native_filterText);
			// The native copy is released only after the message returns. A receiver that keeps
			// the filter text beyond the call must retain or copy it, as Objective-C ownership
			// rules require.
			CFString.ReleaseNative (native_filterText);
		}

		// @property (readonly, nonatomic) NSInteger rowCount;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public nint RowCount {
			// Export sits on the getter because the native property is read-only, so no setter
			// selector is bound.
			[Export ("rowCount")]
			get {
				// NSInteger maps to nint, so the count has the width of the platform's native
				// integer.
				return Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("rowCount"));
			}
		}

		/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> with a handle that must be recognized by this class.</param>
		/// <param name="owns">Whether the resulting C# object owns (via .NET reference counting) the native object.</param>
		/// <summary>Used internally during object reconstruction.</summary>
		/// <remarks>For internal use only.</remarks>
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			// Creates the wrapper when the runtime needs a managed object for a native handle
			// typed as this protocol. The owns flag is handed to BaseWrapper unchanged, unlike
			// DXMultilineEdit's factory, which releases explicitly.
			return new DXItemsEditDataProviderWrapper (nativeHandle, owns);
		}
	}

	// @interface DXItemsEditDelegateWrapper : DXItemsEditDelegate <DXItemsEditDelegate>
	sealed unsafe class DXItemsEditDelegateWrapper : BaseWrapper, IDXItemsEditDelegate, ITextEditDelegate {

		/// <summary>
		/// Used by the factory at the end of the class to wrap a native object that conforms to
		/// both the items-edit delegate protocol and the text-edit delegate protocol.
		/// </summary>
		[Preserve (Conditional = true)]
		public DXItemsEditDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		// -(void)clearValue;
		[Export ("clearValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void ClearValue ()
		{
			// Takes no arguments and returns nothing; whatever clearing happens is done by the
			// native object.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("clearValue"));
		}

		// -(void)didOpenDropdown;
		[Export ("didOpenDropdown")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void DidOpenDropDown ()
		{
			// The managed name spells DropDown with a capital D while the selector uses
			// didOpenDropdown. Only the string in Export and Selector.GetHandle must match the
			// native method.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("didOpenDropdown"));
		}

		// -(void)didCloseDropdown;
		[Export ("didCloseDropdown")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void DidCloseDropDown ()
		{
			// Same selector-spelling rule as the open notification; renaming the managed method
			// does not affect the native side.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("didCloseDropdown"));
		}

		// -(UIView * _Nonnull)getContentView;
		[Export ("getContentView")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe UIView GetContentView ()
		{
			// GetNSObject returns the existing managed peer for the view handle if there is one,
			// or creates a UIView wrapper otherwise.
			return Runtime.GetNSObject<UIView> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getContentView")))!;
		}

		// -(BOOL)isDataEmpty;
		[Export ("isDataEmpty")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool IsDataEmpty ()
		{
			// The native BOOL comes back as a byte, and comparing with zero maps any non-zero
			// value to true.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isDataEmpty")) != 0;
		}

		// -(NSString * _Nonnull)getSelectedItemText;
		[Export ("getSelectedItemText")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe string GetSelectedItemText ()
		{
			// Converts the returned NSString handle into a new managed string; the managed result
			// does not stay tied to the native object.
			return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getSelectedItemText")))!;
		}

		// -(void)applyFilterText:(NSString * _Nonnull)text;
		[Export ("applyFilterText:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void ApplyFilterText (string text)
		{
			// Same validate, allocate, send and release order as the data provider's
			// ApplyFilterText; the two wrappers bind the same selector independently.
			if (text is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (text));
			var native_text = CFString.CreateNative (text);
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("applyFilterText:"), native_text);
			CFString.ReleaseNative (native_text);
		}

		// -(void)ensureSelectionVisible;
		[Export ("ensureSelectionVisible")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void EnsureSelectionVisible ()
		{
			// A bare notification with no arguments; it returns nothing, so callers get no
			// feedback on whether scrolling happened.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("ensureSelectionVisible"));
		}

		// -(BOOL)hasValue;
		[Export ("hasValue")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool HasValue ()
		{
			// Uses the same zero-or-non-zero BOOL conversion as IsDataEmpty.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("hasValue")) != 0;
		}

		// -(void)textEdit:(DXTextEditBase * _Nonnull)textEdit didChangeTextTo:(NSString * _Nonnull)newText withReason:(NSString * _Nonnull)reason;
		[Export ("textEdit:didChangeTextTo:withReason:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void TextEditDidChangeText (DXTextEditBase textEdit, string newText, NSString reason)
		{
			// GetNonNullHandle throws with the parameter name if textEdit is null. All three
			// arguments are checked before the native string is created, so a failed check
			// allocates nothing.
			var native_textEdit = textEdit.GetNonNullHandle ("textEdit");
			if (newText is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (newText));
			// reason is already an NSString, so it is passed by handle without conversion, unlike
			// newText, which needs a native copy.
			var native_reason = reason.GetNonNullHandle ("reason");
			var native_newText = CFString.CreateNative (newText);
			Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("textEdit:didChangeTextTo:withReason:"), native_textEdit, native_newText, native_reason);
			// Keeps the managed textEdit and reason reachable until the send has returned, so the
			// garbage collector cannot finalize them and release their native objects while the
			// native method is still using their handles.
			GC.KeepAlive (textEdit);
			GC.KeepAlive (reason);
			// Only newText's native copy is released here; textEdit and reason were borrowed by
			// handle and are not owned by this method.
			CFString.ReleaseNative (native_newText);
		}

		// -(void)textEdit:(DXTextEditBase * _Nonnull)textEdit didChangeSelectionTo:(NSRange)newRange from:(NSRange)oldRange;
		[Export ("textEdit:didChangeSelectionTo:from:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void TextEditDidChangeSelection (DXTextEditBase textEdit, NSRange newRange, NSRange oldRange)
		{
			var native_textEdit = textEdit.GetNonNullHandle ("textEdit");
			// Both NSRange structs are passed by value in selector order, new selection first and
			// old one second; swapping them would report the change backwards.
			Messaging.void_objc_msgSend_NativeHandle_NSRange_NSRange (this.Handle, Selector.GetHandle ("textEdit:didChangeSelectionTo:from:"), native_textEdit, newRange, oldRange);
			// Only textEdit needs KeepAlive, because the ranges are value types copied into the
			// call.
			GC.KeepAlive (textEdit);
		}

		// -(void)textEditDidEndEditing:(DXTextEditBase * _Nonnull)textEdit;
		[Export ("textEditDidEndEditing:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void TextEditDidEndEditing (DXTextEditBase textEdit)
		{
			// Same null check and KeepAlive pattern as the other text-edit callbacks; the native
			// method receives just the editor handle.
			var native_textEdit = textEdit.GetNonNullHandle ("textEdit");
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("textEditDidEndEditing:"), native_textEdit);
			GC.KeepAlive (textEdit);
		}

		// -(void)textEditDidBeginEditing:(DXTextEditBase * _Nonnull)textEdit;
		[Export ("textEditDidBeginEditing:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void TextEditDidBeginEditing (DXTextEditBase textEdit)
		{
			// Mirrors TextEditDidEndEditing with the begin-editing selector.
			var native_textEdit = textEdit.GetNonNullHandle ("textEdit");
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("textEditDidBeginEditing:"), native_textEdit);
			GC.KeepAlive (textEdit);
		}

		// -(NSArray<DXIconSettings *> * _Nullable)requestDefaultLeadingIcons;
		[Export ("requestDefaultLeadingIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe NSArray<DXIconSettings>? RequestDefaultLeadingIcons ()
		{
			// The result is nullable, and a nil array from the native side comes back as null, so
			// callers must check before enumerating.
			return Runtime.GetNSObject<NSArray<DXIconSettings>> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("requestDefaultLeadingIcons")));
		}

		// -(NSArray<DXIconSettings *> * _Nullable)requestDefaultTrailingIcons;
		[Export ("requestDefaultTrailingIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe NSArray<DXIconSettings>? RequestDefaultTrailingIcons ()
		{
			// Same nullable contract as RequestDefaultLeadingIcons, for the trailing side.
			return Runtime.GetNSObject<NSArray<DXIconSettings>> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("requestDefaultTrailingIcons")));
		}

		// -(void)initDefaultIcons;
		[Export ("initDefaultIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void InitDefaultIcons ()
		{
			// No arguments and no result; the icons it sets up are visible only through the native
			// object.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("initDefaultIcons"));
		}

		// -(void)containersWillClearIcons;
		[Export ("containersWillClearIcons")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void ContainersWillClearIcons ()
		{
			// A bare notification; any icon removal is done on the native side.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("containersWillClearIcons"));
		}

		// -(BOOL)shouldReturn;
		[Export ("shouldReturn")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool ShouldReturn ()
		{
			// The returned BOOL is converted as in IsDataEmpty; the managed side does nothing
			// further with it.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("shouldReturn")) != 0;
		}

		// -(BOOL)didTap;
		[Export ("didTap")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool DidTap ()
		{
			// Each gesture hook returns a BOOL that is converted the same way; what true means is
			// decided by the native implementation.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didTap")) != 0;
		}

		// -(BOOL)didDoubleTap;
		[Export ("didDoubleTap")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool DidDoubleTap ()
		{
			// Same conversion as DidTap, for the double-tap selector.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didDoubleTap")) != 0;
		}

		// -(BOOL)didLongPress;
		[Export ("didLongPress")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe bool DidLongPress ()
		{
			// Same conversion as DidTap, for the long-press selector.
			return Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("didLongPress")) != 0;
		}

		// -(void)onSetNeedsLayout;
		[Export ("onSetNeedsLayout")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void OnSetNeedsLayout ()
		{
			// Forwards a layout request notification with no arguments.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onSetNeedsLayout"));
		}

		// -(void)layoutSubviews;
		[Export ("layoutSubviews")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void LayoutSubviews ()
		{
			// Sends layoutSubviews to the delegate object itself, not to a UIView, so it only
			// reaches whatever the native delegate implements under that selector.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("layoutSubviews"));
		}

		// -(void)onDeleteBackwards;
		[Export ("onDeleteBackwards")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void OnDeleteBackwards ()
		{
			// Forwards the delete-backwards event with no arguments or result.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onDeleteBackwards"));
		}

		/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> with a handle that must be recognized by this class.</param>
		/// <param name="owns">Whether the resulting C# object owns (via .NET reference counting) the native object.</param>
		/// <summary>Used internally during object reconstruction.</summary>
		/// <remarks>For internal use only.</remarks>
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			// Factory for handles typed as the delegate protocol; owns is passed to BaseWrapper as
			// in the other wrappers.
			return new DXItemsEditDelegateWrapper (nativeHandle, owns);
		}
	}

	// @interface DXItemsEditViewProviderWrapper : DXItemsEditViewProvider
	// no [Register] - not automatically registered
	sealed unsafe class DXItemsEditViewProviderWrapper : BaseWrapper, IDXItemsEditViewProvider {

		/// <summary>
		/// Constructor for wrapping a native view provider; the runtime reaches it through the
		/// factory at the end of the class.
		/// </summary>
		[Preserve (Conditional = true)]
		public DXItemsEditViewProviderWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}

		// -(void)bindView:(UITableViewCell * _Nonnull)view atRowIndex:(NSInteger)rowIndex;
		[Export ("bindView:atRowIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public unsafe void BindView (UITableViewCell view, nint rowIndex)
		{
			// The cell must be non-null; rowIndex is passed through with no managed range check.
			var native_view = view.GetNonNullHandle ("view");
			Messaging.void_objc_msgSend_NativeHandle_IntPtr (this.Handle, Selector.GetHandle ("bindView:atRowIndex:"), native_view, rowIndex);
			// Keeps the managed cell alive until the native bind call has returned.
			GC.KeepAlive (view);
		}

		/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> with a handle that must be recognized by this class.</param>
		/// <param name="owns">Whether the resulting C# object owns (via .NET reference counting) the native object.</param>
		/// <summary>Used internally during object reconstruction.</summary>
		/// <remarks>For internal use only.</remarks>
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			// Factory for handles typed as the view-provider protocol.
			return new DXItemsEditViewProviderWrapper (nativeHandle, owns);
		}
	}

	// @interface DXMultilineEdit : DXTextEditBase
	[Register ("DXMultilineEdit", true)]
	public unsafe class DXMultilineEdit : DXTextEditBase {

		/// <summary>
		/// Native class handle, looked up once in the static constructor and shared by every
		/// instance and by the static appearance accessors.
		/// </summary>
		static readonly NativeHandle class_ptr;

		static DXMultilineEdit ()
		{
			// Looks up the native class by its registered name, so this string must match the
			// Register attribute and the native class name.
			class_ptr = Class.GetHandle ("DXMultilineEdit");
		}

		/// <summary>A pointer (or handle) to the native class registered in the Objective-C runtime.</summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Passing NSObjectFlag.Empty skips the base class's own allocation, so this constructor
		/// can send init itself and store the resulting handle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXMultilineEdit () : base (NSObjectFlag.Empty)
		{
			// IsDirectBinding is true when the runtime type is declared in this binding's
			// assembly. A managed subclass from another assembly gets false, and calls then go
			// through objc_msgSendSuper to reach the native DXMultilineEdit implementation instead
			// of the subclass's registered overrides.
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				// InitializeHandle receives both the handle returned by init and the selector
				// name, and binds the returned handle to this managed object.
				InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// The designated initializer for building the editor from an archive, such as a storyboard
		/// or nib, through an NSCoder.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DesignatedInitializer]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		public DXMultilineEdit (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps the coder reachable until initWithCoder: has returned, because only its raw
			// handle was passed.
			GC.KeepAlive (coder);
		}

		/// <summary>
		/// For subclasses that run their own native initialization; it sets only the binding mode
		/// and sends no init.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXMultilineEdit (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps an existing native instance without sending any init; used by the construction
		/// factories below.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXMultilineEdit (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		// @property (nonatomic, assign) NSInteger maxLineCount;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint MaxLineCount {
			// The getter reads the native value with the same direct-or-super choice used by the
			// constructors.
			[Export ("maxLineCount")]
			get {
				if (IsDirectBinding) {
					return Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("maxLineCount"));
				} else {
					return Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("maxLineCount"));
				}
			}
			// The setter passes the value through unchanged; the managed side checks no range and
			// no ordering against MinLineCount.
			[Export ("setMaxLineCount:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMaxLineCount:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMaxLineCount:"), value);
				}
			}
		}

		// @property (nonatomic, assign) NSInteger minLineCount;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint MinLineCount {
			// Same direct-or-super dispatch as MaxLineCount, for the minimum.
			[Export ("minLineCount")]
			get {
				if (IsDirectBinding) {
					return Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("minLineCount"));
				} else {
					return Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("minLineCount"));
				}
			}
			// As with the maximum, any limits on the value are left to the native setter.
			[Export ("setMinLineCount:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setMinLineCount:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setMinLineCount:"), value);
				}
			}
		}

		/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> pointer (handle) representing the managed object to be constructed.</param>
		/// <summary>Constructs an instance of this binding from an <see cref="Foundation.NSObject" /> pointer (<paramref name="nativeHandle" />).</summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			// Wraps an existing native handle through the handle constructor and sends no init.
			return new DXMultilineEdit (nativeHandle);
		}

		/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> with a handle that must be recognized by this class.</param>
		/// <param name="owns">Whether the resulting C# object owns (via .NET reference counting) the native object.</param>
		/// <summary>Used internally during object reconstruction.</summary>
		/// <remarks>For internal use only.</remarks>
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			// The handle constructor takes its own reference. When owns is true the caller has
			// already handed over one reference, so TryReleaseINativeObject drops it to keep the
			// count balanced.
			var result = new DXMultilineEdit (nativeHandle);
			if (owns && result is not null)
				Runtime.TryReleaseINativeObject (result);
			return result;
		}

		/// <summary>
		/// Sends appearance to the DXMultilineEdit class itself, so settings apply to every
		/// instance, subclasses included. Each read creates a new managed proxy wrapper.
		/// </summary>
		public static new DXMultilineEditAppearance Appearance {
			get { return new DXMultilineEditAppearance (Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance"))); }
		}

		/// <summary>
		/// Uses T's native class handle, so the returned proxy styles only T and its subclasses.
		/// </summary>
		public static new DXMultilineEditAppearance GetAppearance<T>() where T : DXMultilineEdit
		{
			return new DXMultilineEditAppearance (Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
		}

		/// <summary>
		/// The proxy applies only to editors placed inside views of the given container types.
		/// </summary>
		public static new DXMultilineEditAppearance AppearanceWhenContainedIn (params Type[] containers)
		{
			return new DXMultilineEditAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		/// <summary>
		/// The proxy applies only where the view's traits match the given trait collection.
		/// </summary>
		public static new DXMultilineEditAppearance GetAppearance (UITraitCollection traits)
		{
			return new DXMultilineEditAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		/// <summary>
		/// Combines the trait and container filters; both must match for the styling to apply.
		/// </summary>
		public static new DXMultilineEditAppearance GetAppearance (UITraitCollection traits, params Type[] containers)
		{
			return new DXMultilineEditAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}

		/// <summary>
		/// Trait-filtered proxy limited to the class of T.
		/// </summary>
		public static new DXMultilineEditAppearance GetAppearance<T>(UITraitCollection traits) where T : DXMultilineEdit
		{
			return new DXMultilineEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		/// <summary>
		/// Trait- and container-filtered proxy limited to the class of T.
		/// </summary>
		public static new DXMultilineEditAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T : DXMultilineEdit
		{
			return new DXMultilineEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		// @interface DXMultilineEdit_DXMultilineEditAppearance : DXTextEditBase_DXTextEditBaseAppearance
		public unsafe class DXMultilineEditAppearance : DXTextEditBaseAppearance {
			/// <summary>
			/// Takes a raw nint handle; the factories below convert their NativeHandle to IntPtr to
			/// reach this constructor.
			/// </summary>
			protected internal DXMultilineEditAppearance(nint handle) : base(handle) { }

			/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> pointer (handle) representing the managed object to be constructed.</param>
			/// <summary>Constructs an instance of this binding from an <see cref="Foundation.NSObject" /> pointer (<paramref name="nativeHandle" />).</summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
			{
				// Wraps an existing appearance proxy handle without taking ownership.
				return new DXMultilineEditAppearance ((IntPtr)nativeHandle);
			}

			/// <param name="nativeHandle">A <see cref="Foundation.NSObject" /> with a handle that must be recognized by this class.</param>
			/// <param name="owns">Whether the resulting C# object owns (via .NET reference counting) the native object.</param>
			/// <summary>Used internally during object reconstruction.</summary>
			/// <remarks>For internal use only.</remarks>
			public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
			{
				// Same reference-balancing rule as DXMultilineEdit's factory: one release when
				// owns is true.
				var result = new DXMultilineEditAppearance ((IntPtr)nativeHandle);
				if (owns && result is not null)
					Runtime.TryReleaseINativeObject (result);
				return result;
			}
		}
	}
}
#nullable disable
