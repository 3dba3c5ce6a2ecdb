using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.DataForm {
	// @protocol DXDataFormViewProvider
	[Protocol(Name = "DXDataFormViewProvider")]
	[BaseType(typeof(NSObject))]
	interface DXDataFormViewProvider {
		// @required -(DataFormEditorInfo *)getEditor:(NSIndexPath *)path;
		[Abstract]
		[Export("getEditor:")]
		DataFormEditorInfo GetEditor(NSIndexPath path);
		// @required -(DataFormEditorLayoutInfo *)getEditorLayoutInfo:(NSIndexPath *)path;
		[Abstract]
		[Export("getEditorLayoutInfo:")]
		DataFormEditorLayoutInfo GetEditorLayoutInfo(NSIndexPath path);
		// @required -(NSArray<DataFormEditorInfo *> *)getEditors:(NSString *)groupName;
		[Abstract]
		[Export("getEditors:")]
		DataFormEditorInfo[] GetEditors(string groupName);
		// @required -(DataFormGroupInfo *)getGroup:(NSString *)groupName;
		[Abstract]
		[Export("getGroup:")]
		DataFormGroupInfo GetGroup(string groupName);
		// @required -(NSString *)getGroupName:(int)index;
		[Abstract]
		[Export("getGroupName:")]
		NSString GetGroupName(int index);
		// @required -(NSArray<DataFormGroupInfo *> *)getGroups;
		[Abstract]
		[Export("getGroups")]
		DataFormGroupInfo[] GetGroups();
		// @required -(int)getItemsCountInGroup:(NSString *)groupName;
		[Abstract]
		[Export("getItemsCountInGroup:")]
		int GetItemsCount(string groupName);
		// @required -(NSArray *)getPickerDataSource:(NSIndexPath *)path;
		[Abstract]
		[Export("getPickerDataSource:")]
		NSArray GetPickerDataSource(NSIndexPath path);
		// @required -(NSString *)getUniqueId:(NSIndexPath *)path;
		[Abstract]
		[Export("getUniqueId:")]
		NSString GetUniqueId(NSIndexPath path);
		// @required -(BOOL)isPickerSourceUpdated:(NSIndexPath *)path;
		[Abstract]
		[Export("isPickerSourceUpdated:")]
		bool IsPickerSourceUpdated(NSIndexPath path);
		// @optional -(NSDictionary<NSIndexPath *,NSString *> *)validateValues:(NSDictionary<NSIndexPath *,id> *)values;
		[Export("validateValues:")]
		NSDictionary<NSIndexPath, NSString> ValidateValues(NSDictionary<NSIndexPath, NSObject> values);
		// @required @property (readonly, assign, nonatomic) NSInteger groupsCount;
		[Abstract]
		[Export("groupsCount")]
		nint GroupsCount { get; }
		// @required @property (readonly, assign, nonatomic) NSInteger viewsCount;
		[Abstract]
		[Export("viewsCount")]
		nint ViewsCount { get; }
	}
}
