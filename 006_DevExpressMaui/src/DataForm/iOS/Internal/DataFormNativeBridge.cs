/*
 * Implements INativeDataForm by turning property and group names into index paths on a
 * DXDataFormView. The native view is held weakly, and members become no-ops once it is gone; both
 * Validate overloads then return true. A path's section is the group index from the data source,
 * and its row is the item's position in that group's list. Because GetPathForProperty scans every
 * group, a field found in several groups yields several paths, and per-field operations act on
 * each of them.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation;
using DevExpress.iOS.DataForm;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.DataForm.Internal;
using Microsoft.Maui.Graphics;
using UIKit;
namespace DevExpress.Maui.DataForm.iOS.Internal {
    internal class DataFormNativeBridge : INativeDataForm {
        /// <summary>
        /// The weak reference keeps the bridge from holding the native view alive. DataFormView
        /// returns null after the view is collected.
        /// </summary>
        readonly System.WeakReference<DXDataFormView> dataFormViewWeak;
        readonly DataFormDataSource dataSource;
        DXDataFormView DataFormView {
            get {
                DXDataFormView dataFormView;
                dataFormViewWeak.TryGetTarget(out dataFormView);
                return dataFormView;
            }
        }
        public DataFormNativeBridge(System.WeakReference<DXDataFormView> dataFormView, DataFormDataSource dataSource) {
            this.dataFormViewWeak = dataFormView;
            this.dataSource = dataSource;
        }

        /// <summary>
        /// For example, field "Name" at position 2 in a group whose index is 1 gives a path with
        /// row 2 and section 1. Groups with no item list are skipped, and a field with no match
        /// gives an empty list.
        /// </summary>
        List<NSIndexPath> GetPathForProperty(string propertyName) {
            List<NSIndexPath> plist = new List<NSIndexPath>();
            foreach(DataFormGroup group in dataSource.GetGroups()) {
                SortedList<DataFormItem> groupItems = dataSource.GetGroupItems(group.GroupName);
                if(groupItems == null)
                    continue;
                int groupIndex = dataSource.GetGroupIndex(group.GroupName);
                for(int itemIndex = 0; itemIndex < groupItems.Count; itemIndex++)
                    if(groupItems[itemIndex].FieldName == propertyName)
                        plist.Add(NSIndexPath.FromRowSection(itemIndex, groupIndex));
            }
            return plist;
        }
        #region INativeDataForm
        /// <summary>
        /// The native enum values are cast straight to CommitMode on read, and ToNative converts
        /// them back on write.
        /// </summary>
        CommitMode INativeDataForm.CommitMode { get => (CommitMode)DataFormView.CommitMode; set => DataFormView.CommitMode = value.ToNative(); }
        CommitMode INativeDataForm.ValidationMode { get => (CommitMode)DataFormView.ValidationMode; set => DataFormView.ValidationMode = value.ToNative(); }

        object INativeDataForm.GetValue(string propertyName) {
            // Only the first matching path is read, so a field that appears in several groups
            // reports the value from the first group scanned.
            NSIndexPath path = GetPathForProperty(propertyName)?.FirstOrDefault();
            if(path != null) {
                var editorValue = DataFormView?.GetEditorValue(path);
                var item = dataSource?.GetItem(path.Section, path.Row);
                // Any exception in this block is swallowed and null is returned. That includes a
                // missing item at the path, which fails when GetActualPropertyType is called.
                try {
                    return ValueConverter.ConvertFromNative(item.GetActualPropertyType(), editorValue);
                } catch { }
            }
            return null;
        }

        void INativeDataForm.ResetValue(string propertyName) {
            foreach(NSIndexPath path in GetPathForProperty(propertyName))
                DataFormView?.ResetEditorValue(path);
        }

        bool INativeDataForm.Validate(string propertyName) {
            if(DataFormView == null)
                return true;
            var valid = true;
            // The && short-circuits, so once a path fails, the remaining paths are not validated.
            // A field with no paths counts as valid.
            foreach(NSIndexPath path in GetPathForProperty(propertyName))
                valid = valid && DataFormView.Validate(path);
            return valid;
        }

        bool INativeDataForm.Validate() {
            if(DataFormView == null)
                return true;
            return DataFormView.Validate();
        }

        void INativeDataForm.Commit(string propertyName) {
            foreach(NSIndexPath path in GetPathForProperty(propertyName))
                DataFormView?.Commit(path);
        }

        void INativeDataForm.Commit() {
            DataFormView?.Commit();
        }
        
        void INativeDataForm.UpdateAllGroups() {
            // Groups are invalidated by position from 0 to Count-1. If GetGroups returns null, the
            // comparison with a null count is false and the loop does not run.
            for(int groupIndex = 0; groupIndex < dataSource.GetGroups()?.Count; groupIndex++)
                DataFormView?.InvalidateGroup(groupIndex);
        }

        void INativeDataForm.UpdateAllEditors() {
            foreach(DataFormGroup group in dataSource.GetGroups()) {
                var groupIndex = dataSource.GetGroupIndex(group.GroupName);
                var groupItems = dataSource.GetGroupItems(group.GroupName);
                // A group with a null item list gives a null count, so none of its editors are
                // invalidated.
                for(int itemIndex = 0; itemIndex < groupItems?.Count; itemIndex++) {
                    DataFormView?.InvalidateEditor(NSIndexPath.FromRowSection(itemIndex, groupIndex));
                }
            }
        }
        void INativeDataForm.UpdateBackground(Color color) {
            // Like the other members, this does nothing when the native view is gone.
            var dataFormView = DataFormView;
            if(dataFormView != null)
                dataFormView.BackgroundColor = color.ToUIColorDX();
        }
        void INativeDataForm.UpdateGroup(string groupName) {
            var groupIndex = dataSource.GetGroupIndex(groupName);
            DataFormView?.InvalidateGroup(groupIndex);
        }
        void INativeDataForm.ViewsStructureChanged() {
            DataFormView?.GroupsStructureChanged();
        }
        void INativeDataForm.ViewsStructureChanged(string groupName) {
            // A null or empty name, or a name the data source cannot resolve to a non-negative
            // index, leaves the view unchanged.
            if(!string.IsNullOrEmpty(groupName)) {
                int groupIndex = dataSource.GetGroupIndex(groupName);
                if(groupIndex >= 0)
                    DataFormView?.GroupStructureChanged(groupIndex);
            }
        }
        void INativeDataForm.UpdateEditor(string propertyName) {
            foreach(NSIndexPath path in GetPathForProperty(propertyName))
                DataFormView?.InvalidateEditor(path);
        }
        #endregion
    }

}
