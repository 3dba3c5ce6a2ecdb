/*
 * Binds an Objective-C protocol through which native code asks managed code for list item views:
 * the item count, whether the source is grouped, view types, views for an index, and updating,
 * checking and recycling those views. The interface carries the protocol description and a static
 * helper per member that sends the matching selector to a native object's handle. The abstract
 * class is the base that managed implementations subclass and register with the Objective-C
 * runtime. A subclass overrides every member, because each base body throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.ListView {
    // Each ProtocolMember attribute records a selector, its parameter and return types and whether
    // it is a property, so the runtime can map the Objective-C protocol onto this interface
    // without reflecting over method bodies. All thirteen are marked required, and each matches an
    // Export on one of the members below.
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = true, 
        IsStatic = false, 
        Name = "ItemCount", 
        Selector = "getItemCount", 
        PropertyType = typeof(int),
        ArgumentSemantic = ArgumentSemantic.None, 
        GetterSelector = "getItemCount"
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = true, 
        IsStatic = false, 
        Name = "IsItemsSourceGrouped", 
        Selector = "isItemsSourceGrouped", 
        PropertyType = typeof(bool),
        ArgumentSemantic = ArgumentSemantic.None, 
        GetterSelector = "isItemsSourceGrouped"
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetViewByIndex", 
        Selector = "getViewByIndex:andViewType:", 
        ReturnType = typeof(UIView), 
        ParameterType = new Type[] { typeof(int), typeof(int) },
        ParameterByRef = new bool[] { false, false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "CalculateNodePosition", 
        Selector = "calculateNodePosition:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetStartVisibleIndexInNodeByItem", 
        Selector = "getStartVisibleIndexInNodeByItem:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetEndVisibleIndexInNodeByItem", 
        Selector = "getEndVisibleIndexInNodeByItem:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetStartVisibleIndexInNode", 
        Selector = "getStartVisibleIndexInNode:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetGroupItemIndexForItem", 
        Selector = "getGroupItemIndexForItem:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "UpdateView", 
        Selector = "updateView:forIndex:",
        ParameterType = new Type[] { typeof(UIView), typeof(int) },
        ParameterByRef = new bool[] { false, false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "CheckView", 
        Selector = "checkView:forIndex:", 
        ReturnType = typeof(bool), 
        ParameterType = new Type[] { typeof(UIView), typeof(int) },
        ParameterByRef = new bool[] { false, false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "RecycleView", 
        Selector = "recycleView:forIndex:forViewType:", 
        ParameterType = new Type[] { typeof(UIView), typeof(int), typeof(int) },
        ParameterByRef = new bool[] { false, false, false }
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "ClearCache", 
        Selector = "clearCache"
    )]
    [ProtocolMember(
        IsRequired = true, 
        IsProperty = false, 
        IsStatic = false, 
        Name = "GetViewTypeByIndex", 
        Selector = "getViewTypeByIndex:", 
        ReturnType = typeof(int), 
        ParameterType = new Type[] { typeof(int) },
        ParameterByRef = new bool[] { false }
    )]
    public interface IDXListItemViewProvider : INativeObject, IDisposable {
        // The default body exists only so the member has a selector bound to it. An implementing
        // type must supply its own version; reaching this body throws.
        [RequiredMember]
        [Export ("getViewByIndex:andViewType:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public UIView GetViewByIndex (int index, int viewType)
        {
            // Throwing here turns a call to the interface default, made for example through a base
            // call, into an immediate error instead of a silent result.
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // Calls the native implementation of getViewByIndex:andViewType: on This rather than any
        // managed override, for cases where only a native handle stands behind the interface.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static UIView _GetViewByIndex (IDXListItemViewProvider This, int index, int viewType)
        {
            // The native return is a raw object handle; Runtime.GetNSObject finds or creates the
            // managed UIView wrapper for it, and the false argument says the caller holds no
            // owning reference to that handle.
            UIView ret = Runtime.GetNSObject<UIView> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_int (This.Handle, Selector.GetHandle ("getViewByIndex:andViewType:"), index, viewType), false);
            // Keeps the managed wrapper reachable until the native send has returned, so its
            // handle cannot be released by a collection in the middle of the call.
            GC.KeepAlive (This);
            return ret;
        }

        // The selector takes one int and returns an int; the implementing type decides what a node
        // position is.
        [RequiredMember]
        [Export ("calculateNodePosition:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int CalculateNodePosition (int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _CalculateNodePosition (IDXListItemViewProvider This, int index)
        {
            // Sends the selector with the index unchanged and returns the native int as is, with
            // no range check on either side.
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("calculateNodePosition:"), index);
            GC.KeepAlive (This);
            return ret;
        }

        [RequiredMember]
        [Export ("getStartVisibleIndexInNodeByItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int GetStartVisibleIndexInNodeByItem (int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // Like the other int helpers, this one passes the index straight through, so any bounds
        // rules belong to the native implementation.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetStartVisibleIndexInNodeByItem (IDXListItemViewProvider This, int index)
        {
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("getStartVisibleIndexInNodeByItem:"), index);
            GC.KeepAlive (This);
            return ret;
        }

        [RequiredMember]
        [Export ("getEndVisibleIndexInNodeByItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int GetEndVisibleIndexInNodeByItem (int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetEndVisibleIndexInNodeByItem (IDXListItemViewProvider This, int index)
        {
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("getEndVisibleIndexInNodeByItem:"), index);
            GC.KeepAlive (This);
            return ret;
        }

        [RequiredMember]
        [Export ("getStartVisibleIndexInNode:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int GetStartVisibleIndexInNode (int nodePosition)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // The parameter here is a node position, not an item index, so a value returned from
        // CalculateNodePosition is the kind of argument it takes.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetStartVisibleIndexInNode (IDXListItemViewProvider This, int nodePosition)
        {
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("getStartVisibleIndexInNode:"), nodePosition);
            GC.KeepAlive (This);
            return ret;
        }

        [RequiredMember]
        [Export ("getGroupItemIndexForItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int GetGroupItemIndexForItem (int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetGroupItemIndexForItem (IDXListItemViewProvider This, int index)
        {
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("getGroupItemIndexForItem:"), index);
            GC.KeepAlive (This);
            return ret;
        }

        // UpdateView, CheckView and RecycleView all take an existing view together with an index,
        // so they act on views that GetViewByIndex has already handed out.
        [RequiredMember]
        [Export ("updateView:forIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void UpdateView (UIView view, int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _UpdateView (IDXListItemViewProvider This, UIView view, int index)
        {
            // GetNonNullHandle throws, naming the view parameter, when view is null, so a null
            // view never reaches the native send as a zero handle.
            NativeHandle viewHandle = view.GetNonNullHandle (nameof (view));
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int (This.Handle, Selector.GetHandle ("updateView:forIndex:"), viewHandle, index);
            GC.KeepAlive (This);
            // The view is kept alive as well as This, since only its raw handle was passed to
            // native code.
            GC.KeepAlive (view);
        }

        [RequiredMember]
        [Export ("checkView:forIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool CheckView (UIView view, int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // Objective-C BOOL returns arrive as a byte. Any nonzero value becomes true, so 1 maps to
        // true and 0 to false.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _CheckView (IDXListItemViewProvider This, UIView view, int index)
        {
            NativeHandle viewHandle = view.GetNonNullHandle (nameof (view));
            byte ret = ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_int (This.Handle, Selector.GetHandle ("checkView:forIndex:"), viewHandle, index);
            GC.KeepAlive (This);
            GC.KeepAlive (view);
            return ret != 0;
        }

        [RequiredMember]
        [Export ("recycleView:forIndex:forViewType:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void RecycleView (UIView view, int index, int viewType)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _RecycleView (IDXListItemViewProvider This, UIView view, int index, int viewType)
        {
            // Only the view is checked for null; index and viewType are passed without validation.
            NativeHandle viewHandle = view.GetNonNullHandle (nameof (view));
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int (This.Handle, Selector.GetHandle ("recycleView:forIndex:forViewType:"), viewHandle, index, viewType);
            GC.KeepAlive (This);
            GC.KeepAlive (view);
        }

        [RequiredMember]
        [Export ("clearCache")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void ClearCache ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // Takes no arguments and returns nothing, so the only effect is whatever the native
        // clearCache does.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _ClearCache (IDXListItemViewProvider This)
        {
            ApiDefinition.Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("clearCache"));
            GC.KeepAlive (This);
        }

        [RequiredMember]
        [Export ("getViewTypeByIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public int GetViewTypeByIndex (int visibleIndex)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        // The parameter is named visibleIndex and is sent unchanged; the int returned is the kind
        // of viewType value that GetViewByIndex and RecycleView accept.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetViewTypeByIndex (IDXListItemViewProvider This, int visibleIndex)
        {
            int ret = ApiDefinition.Messaging.int_objc_msgSend_int (This.Handle, Selector.GetHandle ("getViewTypeByIndex:"), visibleIndex);
            GC.KeepAlive (This);
            return ret;
        }

        // Each DynamicDependency names one interface member so that trimming keeps it. These
        // members are reached only through their selectors, so static analysis sees no caller. The
        // list covers all thirteen protocol members.
        [DynamicDependency ("CalculateNodePosition(System.Int32)")]
        [DynamicDependency ("CheckView(UIKit.UIView,System.Int32)")]
        [DynamicDependency ("ClearCache()")]
        [DynamicDependency ("GetEndVisibleIndexInNodeByItem(System.Int32)")]
        [DynamicDependency ("GetGroupItemIndexForItem(System.Int32)")]
        [DynamicDependency ("GetStartVisibleIndexInNode(System.Int32)")]
        [DynamicDependency ("GetStartVisibleIndexInNodeByItem(System.Int32)")]
        [DynamicDependency ("GetViewByIndex(System.Int32,System.Int32)")]
        [DynamicDependency ("GetViewTypeByIndex(System.Int32)")]
        [DynamicDependency ("IsItemsSourceGrouped")]
        [DynamicDependency ("ItemCount")]
        [DynamicDependency ("RecycleView(UIKit.UIView,System.Int32,System.Int32)")]
        [DynamicDependency ("UpdateView(UIKit.UIView,System.Int32)")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXListItemViewProvider ()
        {
            // The attributes need a method to sit on; this call gives the static constructor a
            // body with no effect.
            GC.KeepAlive (null);
        }

        // Exposed to Objective-C as the getter getItemCount. The C# getter forwards to the static
        // helper, so reading ItemCount on a handle-backed object sends the selector.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public int ItemCount {
            [Export ("getItemCount")]
            get {
                return _GetItemCount (this);
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetItemCount (IDXListItemViewProvider This)
        {
            // Sends getItemCount with no arguments and returns the native int unchanged; a zero
            // count is passed through like any other value.
            int ret = ApiDefinition.Messaging.int_objc_msgSend (This.Handle, Selector.GetHandle ("getItemCount"));
            GC.KeepAlive (This);
            return ret;
        }

        // Exported with the isItemsSourceGrouped getter selector and backed by a helper that
        // decodes a BOOL.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public bool IsItemsSourceGrouped {
            [Export ("isItemsSourceGrouped")]
            get {
                return _GetIsItemsSourceGrouped (this);
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _GetIsItemsSourceGrouped (IDXListItemViewProvider This)
        {
            // As with checkView:forIndex:, the BOOL arrives as a byte and is turned into a bool on
            // the next lines.
            byte ret = ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("isItemsSourceGrouped"));
            GC.KeepAlive (This);
            return ret != 0;
        }
    }

    /// <summary>
    /// Model and Protocol mark this as the managed base for the protocol. Register assigns its
    /// Objective-C class name, and the false argument registers it as a managed-defined class
    /// rather than a wrapper of an existing native one.
    /// </summary>
    [Model, Protocol]
    [Register("ApiDefinition__DevExpress_iOS_ListView_DXListItemViewProvider", false)]
    public abstract class DXListItemViewProvider : NSObject, IDXListItemViewProvider {
        /// <summary>
        /// The default constructor for subclasses creates and initializes the native object during
        /// construction.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export ("init")]
        protected DXListItemViewProvider () : base (NSObjectFlag.Empty)
        {
            // Marking the binding as indirect makes the runtime treat the object as a managed
            // subclass, so native calls on it reach the managed overrides.
            IsDirectBinding = false;
            // Sends init to the superclass implementation through SuperHandle and adopts the
            // returned handle; the "init" string is passed along for use if initialization fails.
            InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
        }

        /// <summary>
        /// This constructor passes the flag to the base so that no native init is sent here,
        /// leaving initialization to the derived type.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXListItemViewProvider(NSObjectFlag t) : base(t)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Wraps a native object that already exists, given by its handle, without sending init.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXListItemViewProvider(NativeHandle handle) : base(handle)
        {
            // Every constructor path clears IsDirectBinding, so no instance of this type or its
            // subclasses is treated as a direct binding.
            IsDirectBinding = false;
        }

        /// <summary>
        /// Each virtual member below carries the same selector as its interface counterpart; a
        /// subclass override becomes the Objective-C implementation of that selector.
        /// </summary>
        [Export("calculateNodePosition:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int CalculateNodePosition(int index) {
            // Overrides must not call base, because every base body throws instead of returning a
            // default.
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("checkView:forIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool CheckView(UIView view, int index) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("clearCache")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void ClearCache() {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("getEndVisibleIndexInNodeByItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int GetEndVisibleIndexInNodeByItem(int index) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("getGroupItemIndexForItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int GetGroupItemIndexForItem(int index) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("getStartVisibleIndexInNode:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int GetStartVisibleIndexInNode(int nodePosition) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("getStartVisibleIndexInNodeByItem:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int GetStartVisibleIndexInNodeByItem(int index) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        /// <summary>
        /// GetViewByIndex has no default either, so a subclass that does not override it throws as
        /// soon as native code asks for a view.
        /// </summary>
        [Export("getViewByIndex:andViewType:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIView GetViewByIndex(int index, int viewType) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("getViewTypeByIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int GetViewTypeByIndex(int visibleIndex) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        /// <summary>
        /// RecycleView receives the same viewType value that was used to obtain the view, together
        /// with the view's index.
        /// </summary>
        [Export("recycleView:forIndex:forViewType:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void RecycleView(UIView view, int index, int viewType) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        [Export("updateView:forIndex:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void UpdateView(UIView view, int index) {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        
        /// <summary>
        /// The properties throw ModelNotImplementedException, not the base-call exception, so an
        /// unimplemented getter is reported differently from a base call.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool IsItemsSourceGrouped { [Export("isItemsSourceGrouped")] get { throw new ModelNotImplementedException (); } }
        
        /// <summary>
        /// ItemCount must be overridden like the methods; reading it on a subclass that lacks an
        /// override throws.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual int ItemCount { [Export("getItemCount")] get { throw new ModelNotImplementedException (); } }
    }
}
