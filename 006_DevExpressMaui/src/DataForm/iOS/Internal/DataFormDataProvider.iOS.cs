#if IOS
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UIKit;
using CoreGraphics;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataForm.Internal;
using DevExpress.iOS.DataForm;
using DevExpress.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.iOS.Internal;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    internal class DataFormDataProvider : DXDataFormXamarinDataProvider {
        WeakReference<DataFormDataSource> dataSourceRef;
        WeakReference<DataFormView> xfDataFormRef;
        public override nint ViewsCount { get { return dataSource.ViewsCount; } }
        public override nint GroupsCount { get { return dataSource.GetGroups().Count; } }
        public DataFormDataProvider(DataFormView xfDataForm, DataFormDataSource dataSource) {
            this.xfDataFormRef = new WeakReference<DataFormView>(xfDataForm);
            this.dataSourceRef = new WeakReference<DataFormDataSource>(dataSource);
        }
        DataFormViewActualAppearance ActualAppearance { get { return xfDataForm.ActualAppearance; } }
        DataFormDataSource dataSource => dataSourceRef.TryGetTarget(out DataFormDataSource dataSource) ? dataSource : null;
        DataFormView xfDataForm => xfDataFormRef.TryGetTarget(out DataFormView xfDataForm) ? xfDataForm : null;
        public override DevExpress.iOS.DataForm.DataFormGroupInfo[] GetGroups() {
            return MakeGroupsInfo(dataSource.GetGroups());
        }
        public override DevExpress.iOS.DataForm.DataFormGroupInfo GetGroup(string groupName) {
            return GetGroupInfo(dataSource.GetGroup(groupName));
        }
        public override DevExpress.iOS.DataForm.DataFormEditorInfo[] GetEditors(string groupName) {
            ICollection<DataFormItem> items = dataSource.GetGroupItems(groupName);
            return MakeEditorsInfo(items);
        }
        public override Foundation.NSString GetGroupName(int index) {
            DataFormGroup group = dataSource.GetGroup(index);
            if(group == null)
                return null;
            return ValueConverter.ConvertToNativeString(group.GroupName);
        }
        public override Foundation.NSString GetUniqueId(Foundation.NSIndexPath path) {
            var group = dataSource.GetGroup((int)path.Section);
            var item = dataSource.GetGroupItem(group.GroupName, (int)path.Row);
            if(item == null)
                return null;
            return ValueConverter.ConvertToNativeString(item.Id);
        }
        public override DevExpress.iOS.DataForm.DataFormEditorLayoutInfo GetEditorLayoutInfo(Foundation.NSIndexPath path) {
            DataFormEditorLayoutInfo layoutInfo = new DataFormEditorLayoutInfo();
            var item = dataSource.GetGroupItem(dataSource.GetGroup((int)path.Section).GroupName, (int)path.Row);
            if(item == null)
                return null;
            layoutInfo.LineBreakAfter = dataSource.IsLastItemInLine(item);
            layoutInfo.RowSpan = item.RowSpan <= 1 ? 1 : item.RowSpan;
            layoutInfo.IndexInRow = item.ItemOrderInRow;
            return layoutInfo;
        }
        public override DataFormEditorInfo GetEditor(Foundation.NSIndexPath path) {
            return GetEditorInfo(dataSource.GetItem((int)path.Section, (int)path.Row));
        }
        public override int GetItemsCount(string groupName) {
            return dataSource.GetGroupItems(groupName)?.Count ?? 0;
        }
        public override Foundation.NSDictionary<Foundation.NSIndexPath, Foundation.NSString> ValidateValues(Foundation.NSDictionary<Foundation.NSIndexPath, Foundation.NSObject> values) {
            var fieldNameToPath = new Dictionary<string, Foundation.NSIndexPath>();
            var valuesDictionary = new Dictionary<string, object>();
            foreach(var pair in values) {
                var path = ((Foundation.NSIndexPath)pair.Key);
                var item = dataSource.GetItem((int)path.Section, (int)path.Row);
                var value = ValueConverter.ConvertFromNative(item.GetActualPropertyType(), pair.Value);
                valuesDictionary[item.FieldName] = value;
                fieldNameToPath[item.FieldName] = path;
            }

            FormErrorInfo info = xfDataForm.ValidateValues(valuesDictionary);
            if(!info.HasErrors)
                return null;
            var resultDictionary = info.Errors.ToDictionary(error => fieldNameToPath[error.Key], error => ValueConverter.ConvertToNativeString(error.Value));
            return new Foundation.NSDictionary<Foundation.NSIndexPath, Foundation.NSString>(resultDictionary.Keys.ToArray(), resultDictionary.Values.ToArray());
        }
        public void PostValue(Foundation.NSIndexPath path, Foundation.NSObject newValue) {
            try {
                DataFormItem item = dataSource.GetItem((int)path.Section, (int)path.Row);
                object value = ValueConverter.ConvertFromNative(item.GetActualPropertyType(), newValue);
                item.SetValue(value);
            }
            catch { }
        }
        public override bool IsPickerSourceUpdated(Foundation.NSIndexPath path) {            
            DataFormItem item = dataSource.GetItem((int)path.Section, (int)path.Row);
            if(item == null || string.IsNullOrEmpty(item.FieldName)) {
                return false;
            }
            if(item is DataFormComboBoxItem comboBoxItem) {
                IEnumerable source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
                return comboBoxItem.MakeItemSource(source);
            }
            return true;
        }
        public override Foundation.NSArray GetPickerDataSource(Foundation.NSIndexPath path) {
            DataFormItem item = dataSource.GetItem((int)path.Section, (int)path.Row);
            return GetSource(item);
        }
        DataFormEditorInfo[] MakeEditorsInfo(ICollection<DataFormItem> items) {
            DataFormEditorInfo[] editorsInfo = new DataFormEditorInfo[items.Count];
            int i = 0;
            foreach (DataFormItem item in items) {
                editorsInfo[i++] = GetEditorInfo(item);
            }
            return editorsInfo;
        }
        DataFormEditorInfo GetEditorInfo(DataFormItem item) {
            DataFormEditorInfo info = new DataFormEditorInfo();
            info.Type = MetadataConverter.ToNative(item.EditorType);
            info.LabelPosition = MetadataConverter.ToNative(item.LabelPosition ?? ActualAppearance.EditorLabelPosition);
            info.LabelHorizontalAlignment = MetadataConverter.ToNative(item.LabelHorizontalAlignment ?? ActualAppearance.EditorLabelHorizontalAlignment);
            info.IsVisible = item.IsVisible;
            info.HideLabel = !(item.IsLabelVisible ?? xfDataForm.IsEditorLabelVisible);
            info.ReserveBottomSpace = item.ReserveBottomTextLine ?? ActualAppearance.ReserveBottomTextLine;
            info.LabelText = item.LabelText ?? item.FieldName;
            info.BackgroundColor = item.BackgroundColor.ToUIColorDX();
            info.LabelWidth = GetWidth(item.LabelMinWidth, ActualAppearance.EditorLabelMinWidth, item.LabelMaxWidth, ActualAppearance.EditorLabelMaxWidth, item.LabelWidth, ActualAppearance.EditorLabelWidth,
                DataFormItem.DefaultLabelWidth, (width, minWidth, maxWidth) => width.ToNative(minWidth, maxWidth));
            info.EditorWidth = GetWidth(item.EditorMinWidth, ActualAppearance.EditorMinWidth, item.EditorMaxWidth, ActualAppearance.EditorMaxWidth, item.EditorWidth, ActualAppearance.EditorWidth, 
                DataFormItemLength.Default, (width, minWidth, maxWidth) => width.ToNative(minWidth, maxWidth));
            info.Padding = (item.Padding != DataFormView.DefaultPadding ? item.Padding : ActualAppearance.EditorPadding).ToUIEdgeInsets();
            info.LabelToEditorSpacing = (nfloat)(!double.IsNaN(item.LabelIndent) ? item.LabelIndent : ActualAppearance.EditorLabelIndent);
            if(!string.IsNullOrEmpty(item.HelpText)) {
                info.HelperText = item.HelpText;
            }
            ImageConverter.SetPlatformImageAsync(xfDataForm.Dispatcher, item.LabelIcon, img => info.LabelIcon = img);
            info.BottomTextFont = GetFont(item.BottomTextFontFamily, ActualAppearance.EditorBottomTextFontFamily, item.BottomTextFontSize, ActualAppearance.EditorBottomTextFontSize,
                item.BottomTextFontAttributes, ActualAppearance.EditorBottomTextFontAttributes, item.FontAutoScalingEnabled);
            info.LabelFont = GetFont(item.LabelFontFamily, ActualAppearance.EditorLabelFontFamily, item.LabelFontSize, ActualAppearance.EditorLabelFontSize,
                item.LabelFontAttributes, ActualAppearance.EditorLabelFontAttributes, item.FontAutoScalingEnabled);
            info.ErrorColor = GetColor(item.ErrorColor, ActualAppearance.EditorErrorColor);
            info.HelperColor = GetColor(item.HelpTextColor, ActualAppearance.EditorHelpTextColor);
            info.LabelColor = GetColor(item.LabelColor, ActualAppearance.EditorLabelColor);
            info.EditorHorizontalAlignment = MetadataConverter.ToNative(item.GetEditorAlignment());
            return info;
        }
        TResult GetWidth<TProperty, TResult>(double itemMinWidth, double formMinWidth, double itemMaxWidth, double formMaxWidth, TProperty itemWidth, TProperty formWidth, TProperty defaultWidth, Func<TProperty, double, double, TResult> getResult) {
            double actualMinWidth = !double.IsNaN(itemMinWidth) ? itemMinWidth : formMinWidth;
            double actualMaxWidth = !double.IsNaN(itemMaxWidth) ? itemMaxWidth : formMaxWidth;
            TProperty actualWidth = !itemWidth.Equals(defaultWidth) ? itemWidth : formWidth;
            return getResult(actualWidth, actualMinWidth, actualMaxWidth);
        }
        UIKit.UIFont GetFont(string itemFontFamily, string formFontFamily, double itemFontSize, double formFontSize, FontAttributes? itemFontAttributes, FontAttributes formFontAttributes, bool enableScaling) {
            string actualFontFamily = !string.IsNullOrEmpty(itemFontFamily) ? itemFontFamily : formFontFamily;
            double actualFontSize = !double.IsNaN(itemFontSize) ? itemFontSize : formFontSize;
            FontAttributes actualFontAttribytes = itemFontAttributes != null ? (FontAttributes)itemFontAttributes : formFontAttributes;
            if(actualFontSize < 0) actualFontSize = 0;
            if(string.IsNullOrEmpty(actualFontFamily)) actualFontFamily = null;
            return Microsoft.Maui.Font.OfSize(actualFontFamily, actualFontSize, enableScaling: enableScaling).WithAttributes(actualFontAttribytes).ConvertToUIFont(xfDataForm);
        }
        UIKit.UIColor GetColor(Color itemColor, Color formColor) {
            return (itemColor != DXColor.Default ? itemColor : formColor).ToUIColorDX();
        }
        DataFormGroupInfo[] MakeGroupsInfo(IList<DataFormGroup> groups) {
            var result = new DataFormGroupInfo[groups.Count];
            for(int i = 0; i < groups.Count; i++) {
                result[i] = GetGroupInfo(groups[i]);
            }
            return result;
        }
        DataFormGroupInfo GetGroupInfo(DataFormGroup group) {
            DataFormGroupInfo info = new DataFormGroupInfo();
            info.Name = ValueConverter.ConvertToNativeString(group.GroupName);
            info.HeaderText = ValueConverter.ConvertToNativeString((group.HeaderText ?? group.GroupName));
            info.IsCollapsed = group.IsCollapsed;
            info.HeaderFont = GetFont(group.HeaderFontFamily, ActualAppearance.GroupHeaderFontFamily, group.HeaderFontSize, ActualAppearance.GroupHeaderFontSize,
                group.HeaderFontAttributes, ActualAppearance.GroupHeaderFontAttributes, group.FontAutoScalingEnabled);
            info.HeaderBackgroundColor = GetColor(group.HeaderBackgroundColor, ActualAppearance.GroupHeaderBackgroundColor);
            info.ContentBackgroundColor = GetColor(group.ContentBackgroundColor, ActualAppearance.GroupContentBackgroundColor);
            info.HeaderFontColor = GetColor(group.HeaderTextColor, ActualAppearance.GroupHeaderTextColor);
            info.HeaderPadding = (group.HeaderPadding != DataFormView.DefaultPadding ? group.HeaderPadding : ActualAppearance.GroupHeaderPadding).ToUIEdgeInsets();
            info.IsCollapsible = group.AllowCollapse ?? xfDataForm.AllowCollapseGroups;
            info.IsHeaderVisible = group.IsHeaderVisible ?? xfDataForm.IsGroupHeaderVisible;
            info.ContentPadding = (group.ContentPadding != DataFormView.DefaultPadding ? group.ContentPadding : ActualAppearance.ContentPadding).ToUIEdgeInsets();
            info.SeparatorColor = GetColor(group.RowSeparatorColor, ActualAppearance.RowSeparatorColor);
            info.IsLastSeparatorVisible = group.IsLastRowSeparatorVisible ?? ActualAppearance.IsLastRowSeparatorVisible;
            info.SeparatorThickness = (nfloat)(!double.IsNaN(group.RowSeparatorThickness) ? group.RowSeparatorThickness : ActualAppearance.RowSeparatorThickness);
            info.LineEditorSpacing = (double)(nfloat)(!double.IsNaN(group.EditorHorizontalSpacing) ? group.EditorHorizontalSpacing : ActualAppearance.EditorHorizontalSpacing);
            if(group.CustomHeader != null) {
                info.CustomHeader = WrapInContainer(group.CustomHeader);
            }
            return info;
        }
        DXViewContainer WrapInContainer(VisualElement view) {
            view.Parent = xfDataForm;
            return new DXViewContainer(view, null, true);
        }
        Foundation.NSArray GetSource(DataFormItem item) {
            if(item == null || string.IsNullOrEmpty(item.FieldName))
                return null;
            IEnumerable source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
            if(item is DataFormComboBoxItem comboBoxItem) {
                return comboBoxItem.ActualItemsSource.ToNativeArray();
            }
            if(source == null)
                return null;
            return source.ToNativeArray();
        }
    }
}
#endif
