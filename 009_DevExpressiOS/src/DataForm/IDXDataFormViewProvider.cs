/*
 * Lets C# code talk to a native Objective-C data-form provider through an interface: groups,
 * editors, layout info, unique ids, picker data and validation. Each exported member has an
 * internal static helper. The helper sends the matching selector to the native object through
 * objc_msgSend and turns the reply into a managed wrapper, array, number or bool. Required methods
 * throw in their default body, so a managed class adopting the protocol must supply them, while
 * the two count properties and the optional ValidateValues forward straight to their helpers. Each
 * helper keeps the receiver and any object argument alive until the native call returns, and frees
 * native strings it created only after the reply has been wrapped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;


using CoreFoundation;
using Foundation;
using ObjCRuntime;
#nullable enable
namespace DevExpress.iOS.DataForm {
    /**
     * Method has the following aspects:
     * - GetGroup() returns DataFormGroupInfo
     */
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetGroup", Selector = "getGroup:", ReturnType = typeof (DataFormGroupInfo), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetGroups", Selector = "getGroups", ReturnType = typeof (DataFormGroupInfo []))]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetEditors", Selector = "getEditors:", ReturnType = typeof (DataFormEditorInfo []), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetEditor", Selector = "getEditor:", ReturnType = typeof (DataFormEditorInfo), ParameterType = new Type [] { typeof (NSIndexPath) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetGroupName", Selector = "getGroupName:", ReturnType = typeof (NSString), ParameterType = new Type [] { typeof (int) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetUniqueId", Selector = "getUniqueId:", ReturnType = typeof (NSString), ParameterType = new Type [] { typeof (NSIndexPath) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetEditorLayoutInfo", Selector = "getEditorLayoutInfo:", ReturnType = typeof (DataFormEditorLayoutInfo), ParameterType = new Type [] { typeof (NSIndexPath) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetItemsCount", Selector = "getItemsCountInGroup:", ReturnType = typeof (int), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = false, IsProperty = false, IsStatic = false, Name = "ValidateValues", Selector = "validateValues:", ReturnType = typeof (NSDictionary<NSIndexPath, NSString>), ParameterType = new Type [] { typeof (NSDictionary<NSIndexPath, NSObject>) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "IsPickerSourceUpdated", Selector = "isPickerSourceUpdated:", ReturnType = typeof (bool), ParameterType = new Type [] { typeof (NSIndexPath) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetPickerDataSource", Selector = "getPickerDataSource:", ReturnType = typeof (NSArray), ParameterType = new Type [] { typeof (NSIndexPath) }, ParameterByRef = new bool [] { false })]
    [ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "ViewsCount", Selector = "viewsCount", PropertyType = typeof (nint), GetterSelector = "viewsCount", ArgumentSemantic = ArgumentSemantic.None)]
    [ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "GroupsCount", Selector = "groupsCount", PropertyType = typeof (nint), GetterSelector = "groupsCount", ArgumentSemantic = ArgumentSemantic.None)]
    public interface IDXDataFormViewProvider : INativeObject, IDisposable {
        // Required protocol member: the default body throws, so a managed implementer must provide
        // its own GetGroup; calls on a native provider go through _GetGroup instead.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getGroup:")]
        DataFormGroupInfo GetGroup (string groupName) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Sends getGroup: to the native receiver with the name as a freshly created native string.
        // The string is freed only after the reply has been wrapped, so the native side never
        // reads freed memory.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormGroupInfo _GetGroup (IDXDataFormViewProvider This, string groupName) {
            // A null name is rejected before any native string exists, so nothing has to be
            // released on this path.
            if (groupName is null)
                throw new ArgumentNullException ("groupName");
            // CreateNative allocates a native copy of the name that this method owns and must
            // release itself.
            NativeHandle handle = CFString.CreateNative (groupName);
            // The returned handle is wrapped as a DataFormGroupInfo by Runtime.GetNSObject; the
            // send and the wrapping both finish before the string is freed.
            DataFormGroupInfo __ret = Runtime.GetNSObject<DataFormGroupInfo> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getGroup:"), handle));
            // Keeps the managed receiver reachable until the send has returned; otherwise the
            // collector could finalize it and release This.Handle while native code is still using
            // it.
            GC.KeepAlive (This);
            // Pairs with the CreateNative above and runs only after the reply has been wrapped.
            CFString.ReleaseNative (handle);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetGroups() returns DataFormGroupInfo[]
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getGroups")]
        DataFormGroupInfo[] GetGroups () {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Sends getGroups with no argument and copies the returned native array into a managed
        // DataFormGroupInfo array, one wrapper per element.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormGroupInfo[] _GetGroups (IDXDataFormViewProvider This) {
            // The false argument to ArrayFromHandle means the native array handle is not released
            // after its elements are copied out.
            DataFormGroupInfo[] __ret = CFArray.ArrayFromHandle<DataFormGroupInfo> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("getGroups")), false);
            GC.KeepAlive (This);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetEditors() returns DataFormEditorInfo[]
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getEditors:")]
        DataFormEditorInfo[] GetEditors (string groupName) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Same string handling as _GetGroup, but the reply is a native array copied into a
        // DataFormEditorInfo array for the given group name.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormEditorInfo[] _GetEditors (IDXDataFormViewProvider This, string groupName) {
            if (groupName is null)
                throw new ArgumentNullException ("groupName");
            NativeHandle handle = CFString.CreateNative (groupName);
            // An empty native array yields an empty managed array, because the copy is made
            // element by element.
            DataFormEditorInfo[] __ret = CFArray.ArrayFromHandle<DataFormEditorInfo> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getEditors:"), handle), false);
            GC.KeepAlive (This);
            CFString.ReleaseNative (handle);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetEditor() returns DataFormEditorInfo
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getEditor:")]
        DataFormEditorInfo GetEditor (NSIndexPath path) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // An index path is already a native object, so its existing handle is passed on and
        // nothing is created or released here.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormEditorInfo _GetEditor (IDXDataFormViewProvider This, NSIndexPath path) {
            if (path is null)
                throw new ArgumentNullException ("path");
            // GetNonNullHandle throws rather than pass a zero handle, for example when the path
            // wrapper has already been disposed.
            NativeHandle handle = path.GetNonNullHandle (nameof (path));
            DataFormEditorInfo __ret = Runtime.GetNSObject<DataFormEditorInfo> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getEditor:"), handle));
            GC.KeepAlive (This);
            // path must stay reachable as well, since only its raw handle was handed to native
            // code.
            GC.KeepAlive (path);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetGroupName() returns NSString
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getGroupName:")]
        NSString GetGroupName (int index) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Passes the int index by value as the selector argument; nothing here checks its range,
        // so any value, negatives included, reaches native code unchanged.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSString _GetGroupName (IDXDataFormViewProvider This, int index) {
            // The reply is wrapped as an NSString, not converted to a C# string, so callers get
            // the native string object.
            NSString __ret = Runtime.GetNSObject<NSString> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_int (This.Handle, Selector.GetHandle ("getGroupName:"), index));
            GC.KeepAlive (This);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetUniqueId() returns NSString
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getUniqueId:")]
        NSString GetUniqueId (NSIndexPath path) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Uses the same index-path handling as _GetEditor and wraps the reply as an NSString.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSString _GetUniqueId (IDXDataFormViewProvider This, NSIndexPath path) {
            if (path is null)
                throw new ArgumentNullException ("path");
            NativeHandle handle = path.GetNonNullHandle (nameof (path));
            NSString __ret = Runtime.GetNSObject<NSString> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getUniqueId:"), handle));
            GC.KeepAlive (This);
            GC.KeepAlive (path);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetEditorLayoutInfo() returns DataFormEditorLayoutInfo
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getEditorLayoutInfo:")]
        DataFormEditorLayoutInfo GetEditorLayoutInfo (NSIndexPath path) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        // Uses the same index-path handling as _GetEditor; the reply is wrapped as a
        // DataFormEditorLayoutInfo.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormEditorLayoutInfo _GetEditorLayoutInfo (IDXDataFormViewProvider This, NSIndexPath path) {
            if (path is null)
                throw new ArgumentNullException ("path");
            NativeHandle handle = path.GetNonNullHandle (nameof (path));
            DataFormEditorLayoutInfo __ret = Runtime.GetNSObject<DataFormEditorLayoutInfo> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getEditorLayoutInfo:"), handle));
            GC.KeepAlive (This);
            GC.KeepAlive (path);
            return __ret;
        }
        // The managed name differs from the selector: GetItemsCount maps to getItemsCountInGroup:,
        // so search native code for the selector, not the C# name.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getItemsCountInGroup:")]
        int GetItemsCount (string groupName) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static int _GetItemsCount (IDXDataFormViewProvider This, string groupName) {
            if (groupName is null)
                throw new ArgumentNullException ("groupName");
            NativeHandle handle = CFString.CreateNative (groupName);
            // The reply is a plain int taken straight from the send, so no GetNSObject wrapping
            // step is needed.
            int __ret = ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getItemsCountInGroup:"), handle);
            GC.KeepAlive (This);
            CFString.ReleaseNative (handle);
            return __ret;
        }
        // Although required, this getter forwards to _GetViewsCount instead of throwing, so
        // reading it always sends viewsCount to the native object.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        nint ViewsCount {
            [Export ("viewsCount")]
            get {
                return _GetViewsCount (this);
            }
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static nint _GetViewsCount (IDXDataFormViewProvider This) {
            // The reply is pointer-sized, matching nint, and is returned without conversion.
            nint __ret = ApiDefinition.Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("viewsCount"));
            GC.KeepAlive (This);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - ValidateValues() returns NSDictionary<NSIndexPath, NSString>
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [OptionalMember]
        [Export ("validateValues:")]
        NSDictionary<NSIndexPath, NSString>? ValidateValues (NSDictionary<NSIndexPath, NSObject> values) {
            // Optional member whose default body asks the native object directly, so implementers
            // need not override it.
            return _ValidateValues (this, values);
        }
        // Sends the whole dictionary of index path to value in one message. The reply is wrapped
        // as a dictionary of index path to string, and the return type allows null.
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSDictionary<NSIndexPath, NSString>? _ValidateValues (IDXDataFormViewProvider This, NSDictionary<NSIndexPath, NSObject> values) {
            if (values is null)
                throw new ArgumentNullException ("values");
            NativeHandle handle = values.GetNonNullHandle (nameof (values));
            // The argument is the dictionary's existing native handle, so nothing is allocated or
            // released around the call.
            NSDictionary<NSIndexPath, NSString>? __ret = Runtime.GetNSObject<NSDictionary<NSIndexPath, NSString>> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("validateValues:"), handle));
            GC.KeepAlive (This);
            GC.KeepAlive (values);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - IsPickerSourceUpdated() returns bool
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("isPickerSourceUpdated:")]
        bool IsPickerSourceUpdated (NSIndexPath path) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _IsPickerSourceUpdated (IDXDataFormViewProvider This, NSIndexPath path) {
            if (path is null)
                throw new ArgumentNullException ("path");
            NativeHandle handle = path.GetNonNullHandle (nameof (path));
            // The native BOOL arrives as a byte; any non-zero value is read as true.
            bool __ret = ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("isPickerSourceUpdated:"), handle) != 0;
            GC.KeepAlive (This);
            GC.KeepAlive (path);
            return __ret;
        }
        /**
         * Method has the following aspects:
         * - GetPickerDataSource() returns NSArray
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        [Export ("getPickerDataSource:")]
        NSArray GetPickerDataSource (NSIndexPath path) {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSArray _GetPickerDataSource (IDXDataFormViewProvider This, NSIndexPath path) {
            if (path is null)
                throw new ArgumentNullException ("path");
            NativeHandle handle = path.GetNonNullHandle (nameof (path));
            // Unlike _GetGroups, the reply stays a native NSArray wrapper rather than being copied
            // into a typed managed array, so callers must convert its elements themselves.
            NSArray __ret = Runtime.GetNSObject<NSArray> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("getPickerDataSource:"), handle));
            GC.KeepAlive (This);
            GC.KeepAlive (path);
            return __ret;
        }
        // The DynamicDependency attributes name every protocol member so that trimming keeps them.
        // Otherwise they are reached only by selector at run time, not by direct C# calls.
        [DynamicDependency ("GetEditor(Foundation.NSIndexPath)")]
        [DynamicDependency ("GetEditorLayoutInfo(Foundation.NSIndexPath)")]
        [DynamicDependency ("GetEditors(System.String)")]
        [DynamicDependency ("GetGroup(System.String)")]
        [DynamicDependency ("GetGroupName(System.Int32)")]
        [DynamicDependency ("GetGroups()")]
        [DynamicDependency ("GetItemsCount(System.String)")]
        [DynamicDependency ("GetPickerDataSource(Foundation.NSIndexPath)")]
        [DynamicDependency ("GetUniqueId(Foundation.NSIndexPath)")]
        [DynamicDependency ("GroupsCount")]
        [DynamicDependency ("IsPickerSourceUpdated(Foundation.NSIndexPath)")]
        [DynamicDependency ("ValidateValues(Foundation.NSDictionary{Foundation.NSIndexPath,Foundation.NSObject})")]
        [DynamicDependency ("ViewsCount")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXDataFormViewProvider () {
            // GC.KeepAlive(null) affects no object; the attributes on this constructor are what
            // matter.
            GC.KeepAlive (null);
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        nint GroupsCount {
            [Export ("groupsCount")]
            get {
                return _GetGroupsCount (this);
            }
        }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static nint _GetGroupsCount (IDXDataFormViewProvider This) {
            // Same pattern as _GetViewsCount, sending groupsCount instead.
            nint __ret = ApiDefinition.Messaging.IntPtr_objc_msgSend (This.Handle, Selector.GetHandle ("groupsCount"));
            GC.KeepAlive (This);
            return __ret;
        }
    }
}
