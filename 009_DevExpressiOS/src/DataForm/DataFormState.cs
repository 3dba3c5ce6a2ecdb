using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
namespace DevExpress.iOS.DataForm
{
    // @interface DXDataFormXamarinDataProvider : NSObject <DXDataFormViewProvider>
    [BaseType(typeof(NSObject))]
    [Model]
    interface DXDataFormXamarinDataProvider : IDXDataFormViewProvider
    {
        // -(DataFormEditorInfo *)getEditor:(NSIndexPath *)path;
        [Abstract]
        [Export("getEditor:")]
        new DataFormEditorInfo GetEditor(NSIndexPath path);
        // -(DataFormEditorLayoutInfo *)getEditorLayoutInfo:(NSIndexPath *)path;
        [Abstract]
        [Export("getEditorLayoutInfo:")]
        new DataFormEditorLayoutInfo GetEditorLayoutInfo(NSIndexPath path);
        // -(NSArray<DataFormEditorInfo *> *)getEditors:(NSString *)groupName;
        [Abstract]
        [Export("getEditors:")]
        new DataFormEditorInfo[] GetEditors(string groupName);
        // -(DataFormGroupInfo *)getGroup:(NSString *)groupName;
        [Abstract]
        [Export("getGroup:")]
        new DataFormGroupInfo GetGroup(string groupName);
        // -(NSString *)getGroupName:(int)index;
        [Abstract]
        [Export("getGroupName:")]
        new NSString GetGroupName(int index);
        // -(NSArray<DataFormGroupInfo *> *)getGroups;
        [Abstract]
        [Export("getGroups")]
        new DataFormGroupInfo[] GetGroups();
        // -(int)getItemsCountInGroup:(NSString *)groupName;
        [Abstract]
        [Export("getItemsCountInGroup:")]
        new int GetItemsCount(string groupName);
        // -(NSArray *)getPickerDataSource:(NSIndexPath *)path;
        [Abstract]
        [Export("getPickerDataSource:")]
        new NSArray GetPickerDataSource(NSIndexPath path);
        // -(NSString *)getUniqueId:(NSIndexPath *)path;
        [Abstract]
        [Export("getUniqueId:")]
        new NSString GetUniqueId(NSIndexPath path);
        // -(BOOL)isPickerSourceUpdated:(NSIndexPath *)path;
        [Abstract]
        [Export("isPickerSourceUpdated:")]
        new bool IsPickerSourceUpdated(NSIndexPath path);
        // -(NSDictionary<NSIndexPath *,NSString *> *)validateValues:(NSDictionary<NSIndexPath *,id> *)values;
        [Abstract]
        [Export("validateValues:")]
        new NSDictionary<NSIndexPath, NSString> ValidateValues(NSDictionary<NSIndexPath, NSObject> values);
        // @property (readonly, assign, nonatomic) NSInteger groupsCount;
        [Export("groupsCount")]
        new nint GroupsCount { get; }
        // @property (readonly, assign, nonatomic) NSInteger viewsCount;
        [Export("viewsCount")]
        new nint ViewsCount { get; }
    }
}
