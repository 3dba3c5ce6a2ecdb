using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm.Internal {
	internal class DataFormDataSource : IDisposable {
		private readonly HotReloadHelper hotReloadHelper;
		private readonly DataFormView dataForm;
		private IDataFormGenerator generator;
		/// <summary>
		/// Counts every item in the form, whether or not its group is visible.
		/// </summary>
		public int ViewsCount => dataForm.Items.Count;
		List<DataFormGroup> VisibleGroups => dataForm.VisibleGroups;
		Dictionary<string, SortedList<DataFormItem>> GroupToItems => dataForm.GroupToItems;
		public DataFormDataSource(DataFormView dataForm) {
			this.dataForm = dataForm;
			hotReloadHelper = new HotReloadHelper(this.dataForm);
			this.dataForm.PropertyChanging += DataFormOnPropertyChanging;
			this.dataForm.PropertyChanged += DataFormOnPropertyChanged;
			// The generator must exist before auto-generation and the data provider reset, since
			// both call into it; groups are built last, from the merged items.
			ResetGenerator();
			SubscribeItems(dataForm.Items);
			SubscribeGroups(dataForm.Groups);

			ItemsAutoGeneration(this.dataForm);
			ResetItemsDataProvider();
			GenerateGroups();
		}
		public IList<DataFormGroup> GetGroups() {
			return VisibleGroups;
		}
		/// <summary>
		/// Out-of-range indexes give null rather than throwing.
		/// </summary>
		public DataFormGroup GetGroup(int index) {
			if(index < 0 || index >= VisibleGroups.Count) {
				return null;
			}
			return VisibleGroups[index];
		}
		public DataFormGroup GetGroup(string groupName) {
			return VisibleGroups.FirstOrDefault(g => g.GroupName == groupName);
		}
		public int GetGroupSize(string groupName) {
			// A group name with no cache entry counts as size 0.
			return GetGroupItems(groupName)?.Count ?? 0;
		}
		public DataFormItem GetGroupItem(string groupName, int index) {
			// Null for an unknown group; the index itself is passed to the list unchecked.
			return GetGroupItems(groupName)?[index];
		}
		public SortedList<DataFormItem> GetGroupItems(string groupName) {
			if(GroupToItems.TryGetValue(groupName, out SortedList<DataFormItem> genericItems)) {
				return genericItems;
			}
			return null;
		}
		public int GetGroupIndex(string groupName) {
			return VisibleGroups.DXIndexOf(it => it.GroupName == groupName);
		}
		public IReadOnlyCollection<string> KnownFieldNames() {
			var items = dataForm.Items;
			if(items is null) {
				return null;
			}
			return items.Select(i => i.FieldName).ToList();
		}
		public DataFormItem GetItem(int groupIndex, int itemIndex) {
			return dataForm?.GetItem(groupIndex, itemIndex);
		}
		/// <summary>
		/// An item ends its line if it is last in its group's sorted list, has RowOrder -1, or the
		/// next item has a different RowOrder. For example, with rows A(1), B(1), C(2), A gives
		/// false and B and C give true.
		/// </summary>
		public bool IsLastItemInLine(DataFormItem item) {
			SortedList<DataFormItem> list = GroupToItems[item?.GetGroupName()];
			int itemIndex = list.DXIndexOf(item);
			if(itemIndex == list.Count - 1) {
				return true;
			}
			return item.RowOrder == -1 || list[itemIndex + 1].RowOrder != item.RowOrder;
		}
		public void SortGroupOfItem(DataFormItem item) {
			if(item == null)
				return;
			// Empty group names are stored under the "<default>" key.
			string groupName = string.IsNullOrEmpty(item.GroupName) ? "<default>" : item.GroupName;
			GroupToItems[groupName]?.Sort();
		}
		public void Dispose() {
			if(generator != null) {
				generator.OnItemGenerated -= GeneratorOnOnItemGenerated;
			}
			if(dataForm != null) { 
				this.dataForm.PropertyChanging -= DataFormOnPropertyChanging;
				this.dataForm.PropertyChanged -= DataFormOnPropertyChanged;
				UnsubscribeItems(dataForm.Items);
				UnsubscribeGroups(dataForm.Groups);
			}
			VisibleGroups.Clear();
			GroupToItems.Clear();
		}
		/// <summary>
		/// Sorts groups by ascending Order, using the difference of the two Order values.
		/// </summary>
		static readonly Comparer<DataFormGroup> groupsComparer = Comparer<DataFormGroup>.Create((first, second) => {
			return first.Order - second.Order;
		});
		public void ReOrderGroups() {
			VisibleGroups.Sort(groupsComparer);
		}
		/// <summary>
		/// Groups are unsubscribed while this method adds to them, so its own additions don't
		/// re-enter it through GroupsOnCollectionChanged. A group is created for each item group
		/// name not already in Groups. Only groups that own at least one item become visible,
		/// sorted by Order; groups without items stay in Groups but are hidden.
		/// </summary>
		public void GenerateGroups() {
			UnsubscribeGroups(dataForm.Groups);
			dataForm.GroupsInternal.BeginUpdate();
			HashSet<string> generatedGroups = new HashSet<string>();
			foreach(var item in dataForm.Items) {
				if(item is not null) {
					var groupName = item.GetGroupName();
					generatedGroups.Add(groupName);
					if(!dataForm.Groups.Any(g => g.GroupName == groupName)) {
						// The "<default>" name maps to the built-in default group; any other name
						// gets a new group with that name.
						var group = groupName == "<default>" ? DataFormGroup.DefaultGroup() : new DataFormGroup(groupName);
						group.FontAutoScalingEnabled = dataForm.FontAutoScalingEnabled;
						dataForm.Groups.Add(group);
					}
				}
			}
			VisibleGroups.Clear();
			foreach(var group in dataForm.Groups) {
				if(generatedGroups.Contains(group.GroupName)) {
					VisibleGroups.Add(group);
				}
			}
			ReOrderGroups();
			// The item cache is rebuilt from the full Items collection on each regeneration.
			ResetItemsCache();
			dataForm.GroupsInternal.EndUpdate();
			SubscribeGroups(dataForm.Groups);
		}
		void ResetItemsDataProvider() {
			generator.ResetItemsDataProvider(dataForm);
		}

		void ItemsAutoGeneration(DataFormView dataForm) {
			// With auto-generation off, the merge gets null in place of generated properties.
			if(!dataForm.IsAutoGenerationEnabled) {
				dataForm.ItemsInternal.MergeAutoGeneratedItems(null, dataForm.FontAutoScalingEnabled);
				return;
			}
			dataForm.ItemsInternal
				.MergeAutoGeneratedItems(
					generator.GetAutogeneratedProperties(),
					dataForm.FontAutoScalingEnabled
				);
		}

		void ResetGenerator() {
			// Detaching first stops the old generator from still raising item-generated events
			// into the form.
			if(generator != null) {
				generator.OnItemGenerated -= GeneratorOnOnItemGenerated;
			}
			generator = DataFormGeneratorProvider.Get(dataForm.DataObject);
			generator.OnItemGenerated += GeneratorOnOnItemGenerated;
			generator.ResetItemsDataProvider(dataForm);
		}

		void GeneratorOnOnItemGenerated(object sender, DataFormPropertyGenerationEventArgs e) {
			dataForm.RaiseGeneratePropertyItem(e.Item);
		}
		/// <summary>
		/// Handles a Replace change. Only pairs at the same position whose FieldName differs move
		/// in the cache. Empty lists or lists of unequal length change nothing.
		/// </summary>
		void ChangeItemsGroup(IList oldItems, IList newItems) {
			if(oldItems == null || oldItems.Count <= 0)
				return;
			if(newItems == null || newItems.Count <= 0 || newItems.Count != oldItems.Count) {
				return;
			}
			IList itemsForRemove = new List<DataFormItem>();
			IList itemsForAdd = new List<DataFormItem>();
			for(int i = 0; i < oldItems.Count; i++) {
				DataFormItem oldItem = (DataFormItem)oldItems[i];
				DataFormItem newItem = (DataFormItem)newItems[i];
				if(oldItem.FieldName != newItem.FieldName) {
					itemsForRemove.Add(oldItem);
					itemsForAdd.Add(newItem);
				}
			}
			RemoveItemsFromCache(itemsForRemove);
			AddItemsToCache(itemsForAdd);
		}
		void AddItemsToCache(IList itemsForAdd) {
			if(itemsForAdd == null || itemsForAdd.Count <= 0) {
				return;
			}
			foreach(DataFormItem item in itemsForAdd) {
				string groupName = item?.GetGroupName();
				if(!GroupToItems.TryGetValue(groupName, out var group)) {
					GroupToItems[groupName] = group = new SortedList<DataFormItem>(itemsComparer);
				}
				group.Add(item);
			}
		}
		/// <summary>
		/// Items with RowOrder -1 sort after every ordered item; the others sort by RowOrder, then
		/// by ItemOrderInRow. For example, (1,0) against (1,2) gives -2, and 2 against -1 puts the
		/// -1 item last.
		/// </summary>
		static readonly Comparer<DataFormItem> itemsComparer = Comparer<DataFormItem>.Create((first, second) => {
			if(first.RowOrder == -1) {
				return second.RowOrder == -1 ? 0 : 1;
			}
			if(second.RowOrder == -1) {
				return -1;
			}
			if(first.RowOrder != second.RowOrder) {
				return first.RowOrder - second.RowOrder;
			}
			return first.ItemOrderInRow - second.ItemOrderInRow;
		});
		void RemoveItemsFromCache(IList itemsForRemove) {
			foreach(DataFormItem item in itemsForRemove) {
				// An item whose group has no cache entry is skipped.
				if(GroupToItems.TryGetValue(item?.GetGroupName(), out var items)) {
					items.Remove(item);
				}
			}
		}
		void ResetItemsCache() {
			GroupToItems.Clear();
			AddItemsToCache(dataForm.Items);
		}
		void SubscribeItems(ObservableCollection<DataFormItem> items) {
			if(items is null)
				return;
			items.CollectionChanged += ItemsOnCollectionChanged;
			hotReloadHelper.SubscribeChildren(items);
		}
		void UnsubscribeItems(ObservableCollection<DataFormItem> items) {
			if(items is null)
				return;
			items.CollectionChanged -= ItemsOnCollectionChanged;
			hotReloadHelper.UnsubscribeChildren(items);
		}
		void SubscribeGroups(ObservableCollection<DataFormGroup> groups) {
			if(groups is null)
				return;
			groups.CollectionChanged += GroupsOnCollectionChanged;
		}
		void UnsubscribeGroups(ObservableCollection<DataFormGroup> groups) {
			if(groups is null)
				return;
			groups.CollectionChanged -= GroupsOnCollectionChanged;
		}
		/// <summary>
		/// Runs before Items or Groups is replaced, so handlers come off the outgoing collection.
		/// </summary>
		void DataFormOnPropertyChanging(object sender, PropertyChangingEventArgs e) {
			switch(e.PropertyName) {
				case nameof(DataFormView.Items):
					UnsubscribeItems(dataForm.Items);
					break;
				case nameof(DataFormView.Groups):
					UnsubscribeGroups(dataForm.Groups);
					break;
			}
		}
		void DataFormOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(DataFormView.DataObject):
					HandleDataObjectChanged();
					break;
				case nameof(DataFormView.IsAutoGenerationEnabled):
					ItemsAutoGeneration(dataForm);
					break;
				// A new Items collection needs a subscription, regrouping and a fresh data
				// provider.
				case nameof(DataFormView.Items):
					SubscribeItems(dataForm.Items);
					GenerateGroups();
					ResetItemsDataProvider();
					break;
				case nameof(DataFormView.Groups):
					SubscribeGroups(dataForm.Groups);
					GenerateGroups();
					break;
				case nameof(DataFormView.FontAutoScalingEnabled):
					UpdateItemsFontAutoScallingEnabled();
					break;
			}
		}
		private void UpdateItemsFontAutoScallingEnabled() {
			foreach(DataFormItem dataFormItem in dataForm.Items) {
				dataFormItem.FontAutoScalingEnabled = dataForm.FontAutoScalingEnabled;
			}
		}
		private void HandleDataObjectChanged() {
			var autogeneratedPropertiesReset = !generator
				.AreDataObjectsHasSameTypes(dataForm.DataObject);
			ResetGenerator();
			if(autogeneratedPropertiesReset) {
				ItemsAutoGeneration(dataForm);
			} else {
				ResetItemsDataProvider();
			}
			dataForm.ResetEditors();
		}

		internal event ItemsChangedEventHandler DataFormItemsChanged;
		/// <summary>
		/// Hot reload tracking runs first, then the cache update, regrouping and provider reset;
		/// DataFormItemsChanged is raised last, so listeners see the updated state.
		/// </summary>
		void ItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			hotReloadHelper.OnChildrenCollectionChanged(sender, e);
			switch(e.Action) {
				case NotifyCollectionChangedAction.Reset:
					ResetItemsCache();
					break;
				case NotifyCollectionChangedAction.Add:
					AddItemsToCache(e.NewItems);
					break;
				case NotifyCollectionChangedAction.Remove:
					RemoveItemsFromCache(e.OldItems);
					break;
				case NotifyCollectionChangedAction.Replace:
					ChangeItemsGroup(e.OldItems, e.NewItems);
					break;
			}
			GenerateGroups();
			ResetItemsDataProvider();
			DataFormItemsChanged?.Invoke(sender, e);
		}

		void GroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			GenerateGroups();
		}
	}
}
