/*
 * Keeps a platform data form in step with its DataFormView. The constructor pushes the current
 * modes and the enabled and read-only state, then listens to the view, its items, its groups and
 * the data source. Each change is routed to the narrowest native update that covers it. Changes on
 * the bound data object reach the native form through two subscribers: one resets a field's value
 * when a property changes, the other revalidates a field when its errors change, and both are
 * filtered by the data source's known field names. When DataObject is replaced, the old object is
 * detached in PropertyChanging and new subscribers attach to the new one in PropertyChanged.
 * Dispose removes the handlers the constructor added.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm.Internal
{
    class DataFormBridge : IDisposable
    {
        /// <summary>
        /// Rebuilt on each DataObject change, so the subscribers take dataSource.KnownFieldNames()
        /// as it is then and keep no tracker state from the previous object.
        /// </summary>
        readonly List<DataFormDataObjectSubscriber> propertySubcribers = new();
        readonly INativeDataForm nativeForm;
        readonly DataFormView dataForm;
        readonly DataFormDataSource dataSource;
        /// <summary>
        /// Names of view properties whose change refreshes every native group.
        /// FontAutoScalingEnabled is in both sets, so it refreshes groups and editors alike.
        /// </summary>
        static HashSet<string> DataFormViewGroupPropertyNames;
        static HashSet<string> DataFormViewItemPropertyNames;


        /// <summary>
        /// Order matters here. ProvideCurrentSettings runs the change handler, which reads the
        /// static name sets filled by the static constructor. Subscribers must be registered before
        /// SubscribeDataObject, or the object would get no handlers.
        /// </summary>
        public DataFormBridge(INativeDataForm nativeForm, DataFormDataSource dataSource, DataFormView dataForm)
        {
            this.nativeForm = nativeForm;
            this.dataForm = dataForm;
            this.dataSource = dataSource;

            dataForm.PropertyChanging += DataFormOnPropertyChanging;
            dataForm.PropertyChanged += DataFormOnPropertyChanged;

            ProvideCurrentSettings();

            RegisterObjectSubscribers();
            SubscribeDataObject(dataForm.DataObject);

            UpdateEditorsIsReadOnly();
            UpdateEditorsEnabled();

            dataForm.ItemsInternal.ItemPropertyChanged += ItemOnPropertyChanged;
            dataSource.DataFormItemsChanged += DataFormItemsOnCollectionChanged;
            dataForm.Groups.CollectionChanged += DataFormGroupsOnCollectionChanged;
            dataForm.GroupsInternal.ItemPropertyChanged += GroupOnPropertyChanged;

        }

        void RegisterObjectSubscribers()
        {
            propertySubcribers.Add(new BindableDataFormDataObjectSubscriber(nativeForm.ResetValue,dataSource.KnownFieldNames()));
            propertySubcribers.Add(new NotifyErrorDataFormDataObjectSubscriber((field) => nativeForm.Validate(field),dataSource.KnownFieldNames()));
        }

        /// <summary>
        /// A Reset rebuilds the whole native structure. For adds and removes, only the groups
        /// holding the affected items are rebuilt, once per item. For example, replacing an item in
        /// group A with one in group B rebuilds A and then B.
        /// </summary>
        void DataFormItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action is NotifyCollectionChangedAction.Reset)
                nativeForm.ViewsStructureChanged();

            if (e.OldItems is not null)
                foreach (DataFormItem item in e.OldItems)
                    nativeForm.ViewsStructureChanged(item.GetGroupName());

            if (e.NewItems is not null)
                foreach (DataFormItem item in e.NewItems)
                    nativeForm.ViewsStructureChanged(item.GetGroupName());
        }

        void DataFormGroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => nativeForm.ViewsStructureChanged();

        /// <summary>
        /// An Order change re-sorts the groups in the data source before the full native rebuild,
        /// and returns so no per-group update is also issued. Any other group property refreshes
        /// only that group, by name.
        /// </summary>
        void GroupOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is DataFormGroup group)
            {
                if (e.PropertyName is nameof(DataFormGroup.Order))
                {
                    dataSource.ReOrderGroups();
                    nativeForm.ViewsStructureChanged();
                    return;
                }

                nativeForm.UpdateGroup(group.GroupName);
            }
        }

        /// <summary>
        /// Layout-affecting properties re-sort the item's group in the data source, rebuild that
        /// group's native views, then refresh the editor. GroupName only regenerates groups in the
        /// data source. Any other property goes to the item's mapper first, and the editor is
        /// refreshed only when MapProperty returns false.
        /// </summary>
        void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((sender is DataFormItem item))
            {
                switch (e.PropertyName)
                {
                    case nameof(DataFormItem.ItemOrderInRow):
                    case nameof(DataFormItem.RowOrder):
                    case nameof(DataFormItem.RowSpan):
                    case nameof(DataFormItem.IsVisible):
                    case nameof(DataFormItem.EditorWidth):
                        dataSource.SortGroupOfItem(item);
                        nativeForm.ViewsStructureChanged(item.GetGroupName());
                        nativeForm.UpdateEditor(item.FieldName);
                        break;
                    case nameof(DataFormItem.GroupName):
                        dataSource.GenerateGroups();
                        break;
                    default:
                        if (!item.Mapper.MapProperty(e.PropertyName))
                            nativeForm.UpdateEditor(item.FieldName);
                        break;
                }
            }
        }

        /// <summary>
        /// Replays the change handler for both modes so the native form starts with the view's
        /// current values.
        /// </summary>
        void ProvideCurrentSettings()
        {
            DataFormOnPropertyChanged(dataForm, new(nameof(DataFormView.CommitMode)));
            DataFormOnPropertyChanged(dataForm, new(nameof(DataFormView.ValidationMode)));
        }

        /// <summary>
        /// While the property is changing, DataObject still holds the old object, so this is where
        /// its handlers are removed.
        /// </summary>
        void DataFormOnPropertyChanging(object sender, Microsoft.Maui.Controls.PropertyChangingEventArgs e)
        {
            if (e.PropertyName is nameof(DataFormView.DataObject))
                UnSubscribeDataObject(dataForm.DataObject);
        }

        /// <summary>
        /// Refreshes all groups and editors, then reapplies background, enabled and read-only
        /// state.
        /// </summary>
        public void UpdateAll()
        {
            nativeForm.UpdateAllGroups();
            nativeForm.UpdateAllEditors();
            UpdateBackground();
            UpdateEditorsEnabled();
            UpdateEditorsIsReadOnly();
        }

        void UpdateBackground() => nativeForm.UpdateBackground(dataForm.ActualAppearance.BackgroundColor);

        /// <summary>
        /// The first switch runs before the native refresh, so items and groups already carry the
        /// new FontAutoScalingEnabled when UpdateAllGroups and UpdateAllEditors read them.
        /// </summary>
        void DataFormOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(DataFormView.FontAutoScalingEnabled):
                    UpdateEditorsFontAutoScallingEnabled();
                    UpdateGroupsFontAutoScallingEnabled();
                    break;
            }
            if (DataFormViewGroupPropertyNames.Contains(e.PropertyName))
                nativeForm.UpdateAllGroups();
            if(DataFormViewItemPropertyNames.Contains(e.PropertyName))
                nativeForm.UpdateAllEditors();

            switch (e.PropertyName)
            {
                // The old object was already detached in PropertyChanging. New subscribers are
                // built so they take the data source's current field names.
                case nameof(DataFormView.DataObject):
                    propertySubcribers.Clear();
                    RegisterObjectSubscribers();
                    SubscribeDataObject(dataForm.DataObject);
                    break;
                case nameof(DataFormView.CommitMode):
                    nativeForm.CommitMode = dataForm.CommitMode;
                    break;
                case nameof(DataFormView.ValidationMode):
                    nativeForm.ValidationMode = dataForm.ValidationMode;
                    break;
                case nameof(DataFormView.IsEnabled):
                    UpdateEditorsEnabled();
                    break;
                case nameof(DataFormView.IsReadOnly):
                    UpdateEditorsIsReadOnly();
                    break;
                case nameof(DataFormView.Background):
                case nameof(DataFormView.BackgroundColor):
                    UpdateBackground();
                    break;
            }
        }

        /// <summary>
        /// A null object is skipped. A subscriber whose interface the object does not implement
        /// does nothing.
        /// </summary>
        void SubscribeDataObject(object dataFormDataObject)
        {
            if (dataFormDataObject is null)
                return;
            foreach (var subscriber in propertySubcribers)
            {
                subscriber.SubscribeIfNeeded(dataFormDataObject);
            }
        }

        /// <summary>
        /// Null needs no check here, since each subscriber's type test rejects it.
        /// </summary>
        void UnSubscribeDataObject(object dataFormDataObject)
        {
            foreach (var subscriber in propertySubcribers)
            {
                subscriber.UnSubscribeIfNeeded(dataFormDataObject);
            }
        }

        /// <summary>
        /// Text items take only the view's IsEnabled. Every other item is enabled only when the
        /// view is enabled and not read-only; for example, IsEnabled true with IsReadOnly true
        /// gives false.
        /// </summary>
        void UpdateEditorsEnabled()
        {
            foreach (var item in dataForm.Items)
            {
                if (item is not DataFormTextItemBase textItem)
                    item.NestedIsEnabled = !dataForm.IsReadOnly && dataForm.IsEnabled;
                else
                    textItem.NestedIsEnabled = dataForm.IsEnabled;
            }
        }

        void UpdateEditorsFontAutoScallingEnabled()
        {
            foreach (var item in dataForm.Items)
            {
                item.FontAutoScalingEnabled = dataForm.FontAutoScalingEnabled;
            }
        }

        void UpdateGroupsFontAutoScallingEnabled()
        {
            foreach (var item in dataForm.Groups)
            {
                item.FontAutoScalingEnabled = dataForm.FontAutoScalingEnabled;
            }
        }

        /// <summary>
        /// Non-text items get the same combined value UpdateEditorsEnabled computes, so either
        /// method leaves them consistent. Text items get IsReadOnly through NestedIsReadOnly.
        /// </summary>
        void UpdateEditorsIsReadOnly()
        {
            foreach (var item in dataForm.Items)
            {
                if (item is not DataFormTextItemBase textItem)
                    item.NestedIsEnabled = !dataForm.IsReadOnly && dataForm.IsEnabled;
                else
                    textItem.NestedIsReadOnly = dataForm.IsReadOnly;
            }
        }

        /// <summary>
        /// Item handlers are removed only when Items is non-null. The data object is released
        /// before the subscriber list is cleared, since clearing first would leave its handlers
        /// attached.
        /// </summary>
        public void Dispose()
        {
            if(dataForm is not null)
            {
                dataForm.PropertyChanging -= DataFormOnPropertyChanging;
                dataForm.PropertyChanged -= DataFormOnPropertyChanged;
                if (dataForm.Items is not null)
                {
                    dataSource.DataFormItemsChanged -= DataFormItemsOnCollectionChanged;
                    dataForm.ItemsInternal.ItemPropertyChanged -= ItemOnPropertyChanged;

                }
                if(dataForm.Groups is not null)
                {
                    dataForm.Groups.CollectionChanged -= DataFormGroupsOnCollectionChanged;
                    dataForm.GroupsInternal.ItemPropertyChanged -= GroupOnPropertyChanged;
                }
                UnSubscribeDataObject(dataForm.DataObject);
            }
            propertySubcribers.Clear();
        }

        /// <summary>
        /// Runs once before the first bridge is built, so both sets exist when the constructor's
        /// ProvideCurrentSettings consults them.
        /// </summary>
        static DataFormBridge()
        {
            DataFormViewGroupPropertyNames = new HashSet<string>()
            {
                nameof(DataFormView.AllowCollapseGroups),
                nameof(DataFormView.ContentPadding),
                nameof(DataFormView.EditorHorizontalSpacing),
                nameof(DataFormView.GroupHeaderBackgroundColor),
                nameof(DataFormView.GroupContentBackgroundColor),
                nameof(DataFormView.GroupHeaderFontAttributes),
                nameof(DataFormView.GroupHeaderTextColor),
                nameof(DataFormView.GroupHeaderFontFamily),
                nameof(DataFormView.GroupHeaderFontSize),
                nameof(DataFormView.GroupHeaderPadding),
                nameof(DataFormView.IsGroupHeaderVisible),
                nameof(DataFormView.RowSeparatorColor),
                nameof(DataFormView.RowSeparatorThickness),
                nameof(DataFormView.IsLastRowSeparatorVisible),
                nameof(DataFormView.FontAutoScalingEnabled)
            };

            DataFormViewItemPropertyNames = new HashSet<string>()
            {
                nameof(DataFormView.EditorLabelWidth),
                nameof(DataFormView.EditorLabelMinWidth),
                nameof(DataFormView.EditorLabelMaxWidth),
                nameof(DataFormView.EditorWidth),
                nameof(DataFormView.EditorMinWidth),
                nameof(DataFormView.EditorMaxWidth),
                nameof(DataFormView.EditorPadding),
                nameof(DataFormView.EditorLabelIndent),
                nameof(DataFormView.EditorLabelColor),
                nameof(DataFormView.EditorLabelFontAttributes),
                nameof(DataFormView.EditorLabelFontFamily),
                nameof(DataFormView.EditorLabelFontSize),
                nameof(DataFormView.EditorBottomTextFontAttributes),
                nameof(DataFormView.EditorBottomTextFontFamily),
                nameof(DataFormView.EditorBottomTextFontSize),
                nameof(DataFormView.EditorHelpTextColor),
                nameof(DataFormView.EditorErrorColor),
                nameof(DataFormView.EditorLabelPosition),
                nameof(DataFormView.IsEditorLabelVisible),
                nameof(DataFormView.ReserveBottomTextLine),
                nameof(DataFormView.EditorLabelHorizontalAlignment),
                nameof(DataFormView.FontAutoScalingEnabled)
            };
        }
    }
}
