/*
 * Wraps an IList as an IBindingList. Reads and writes go straight to the source, the source's
 * collection notifications become ListChanged events, and sorting and searching are not offered.
 * The base subscribes to the source in its constructor. In Auto mode, after each collection
 * change, it brings its set of subscribed items in line with the source. DictionaryListAdapter
 * adds ITypedList so that each dictionary key of a row shows as a column.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Data.Helpers;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// An IBindingList over a plain list: its CollectionChanged (and, in Auto mode, its items'
	/// PropertyChanged) become ListChanged.
	/// </summary>
	public abstract class BindingListAdapterBase : IBindingList {
		protected readonly IList source;
		readonly ItemPropertyNotificationMode itemPropertyNotificationMode;
		/// <summary>
		/// Items whose PropertyChanged currently has OnItemPropertyChanged attached; the set lets
		/// items that left the list be detached and keeps a new item from being attached twice.
		/// </summary>
		readonly HashSet<INotifyPropertyChanged> subscribed = new HashSet<INotifyPropertyChanged>();
		protected BindingListAdapterBase(IList source, ItemPropertyNotificationMode itemPropertyNotificationMode) {
			this.source = source;
			this.itemPropertyNotificationMode = itemPropertyNotificationMode;
			// Without INotifyCollectionChanged no ListChanged follows adds or removes, and items
			// are subscribed only once, here in the constructor.
			if(source is INotifyCollectionChanged notify)
				notify.CollectionChanged += OnSourceCollectionChanged;
			SubscribeItems();
		}
		public object OriginalDataSource { get; set; }
		public event ListChangedEventHandler ListChanged;
		protected virtual void AddNewInternal() { }

		void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Subscribing runs before the event is raised, so items that have just been added
			// already report property changes when handlers react.
			SubscribeItems();
			switch(e.Action) {
				// Only single-item changes map to a specific type; a batch, such as three items
				// added at once, or a Reset action falls to the default case and becomes Reset
				// with index -1.
				case NotifyCollectionChangedAction.Add when e.NewItems?.Count == 1:
					RaiseListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, e.NewStartingIndex));
					break;
				case NotifyCollectionChangedAction.Remove when e.OldItems?.Count == 1:
					RaiseListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, e.OldStartingIndex));
					break;
				case NotifyCollectionChangedAction.Replace when e.NewItems?.Count == 1:
					RaiseListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, e.NewStartingIndex));
					break;
				case NotifyCollectionChangedAction.Move when e.NewItems?.Count == 1:
					// ListChangedEventArgs takes the new index first and the old one second, so
					// moving an item from 2 to 5 gives newIndex 5 and oldIndex 2.
					RaiseListChanged(new ListChangedEventArgs(ListChangedType.ItemMoved, e.NewStartingIndex, e.OldStartingIndex));
					break;
				default:
					RaiseListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
					break;
			}
		}
		void SubscribeItems() {
			if(itemPropertyNotificationMode != ItemPropertyNotificationMode.Auto)
				return;
			// The HashSet uses the items' own equality, so an item that appears twice in the
			// source is subscribed only once.
			var items = source.OfType<INotifyPropertyChanged>().ToHashSet();
			// Except is copied with ToList because the loop removes entries from subscribed while
			// it runs.
			foreach(var item in subscribed.Except(items).ToList()) {
				item.PropertyChanged -= OnItemPropertyChanged;
				subscribed.Remove(item);
			}
			// subscribed.Add returns false for items already held, so the filter both picks out
			// the new items and records them in one pass.
			foreach(var item in items.Where(subscribed.Add))
				item.PropertyChanged += OnItemPropertyChanged;
		}
		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// IndexOf gives the first occurrence, so an item listed twice reports only its first
			// index; an item that is no longer in the list gives -1 and raises nothing.
			int index = source.IndexOf(sender);
			if(index >= 0)
				RaiseListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}
		protected void RaiseListChanged(ListChangedEventArgs e) => ListChanged?.Invoke(this, e);

		public object this[int index] { get => source[index]; set => source[index] = value; }
		public int Count => source.Count;
		public bool IsReadOnly => source.IsReadOnly;
		public bool IsFixedSize => source.IsFixedSize;
		public bool IsSynchronized => source.IsSynchronized;
		public object SyncRoot => source.SyncRoot;
		public int Add(object value) => source.Add(value);
		public void Clear() => source.Clear();
		public bool Contains(object value) => source.Contains(value);
		public int IndexOf(object value) => source.IndexOf(value);
		public void Insert(int index, object value) => source.Insert(index, value);
		public void Remove(object value) => source.Remove(value);
		public void RemoveAt(int index) => source.RemoveAt(index);
		public void CopyTo(Array array, int index) => source.CopyTo(array, index);
		public IEnumerator GetEnumerator() => source.GetEnumerator();

		/// <summary>
		/// A fixed-size or read-only source blocks adding and removing, while only read-only blocks
		/// editing.
		/// </summary>
		public bool AllowNew => !source.IsFixedSize && !source.IsReadOnly;
		public bool AllowEdit => !source.IsReadOnly;
		public bool AllowRemove => !source.IsFixedSize && !source.IsReadOnly;
		public bool SupportsChangeNotification => true;
		public bool SupportsSearching => false;
		public bool SupportsSorting => false;
		public bool IsSorted => false;
		public PropertyDescriptor SortProperty => null;
		public ListSortDirection SortDirection => ListSortDirection.Ascending;
		/// <summary>
		/// Adds a new item of the list's element type at the end.
		/// </summary>
		public object AddNew() {
			// The element type comes from the source's single IList<T>. For example, List<Person>
			// gives Person, and a non-generic list gives object. Activator.CreateInstance throws
			// for a type without a public parameterless constructor.
			var type = DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(source.GetType(), typeof(IList<>)) ?? typeof(object);
			var item = Activator.CreateInstance(type);
			// When the source raises CollectionChanged, the ItemAdded event for the new item is
			// raised here, before AddNewInternal runs.
			source.Add(item);
			AddNewInternal();
			return item;
		}
		/// <summary>
		/// Indexing requests are accepted and ignored, unlike sorting and Find, which throw.
		/// </summary>
		public void AddIndex(PropertyDescriptor property) { }
		public void RemoveIndex(PropertyDescriptor property) { }
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
		public void RemoveSort() => throw new NotSupportedException();
		public int Find(PropertyDescriptor property, object key) => throw new NotSupportedException();
	}

	/// <summary>
	/// A list of dictionaries shown as rows: each key is a property (from the given descriptors, else from the first row's keys).
	/// </summary>
	public class DictionaryListAdapter : BindingListAdapterBase, ITypedList {
		readonly PropertyDescriptorCollection properties;
		public DictionaryListAdapter(IList source, ItemPropertyNotificationMode itemPropertyNotificationMode, PropertyDescriptorCollection properties)
			: base(source, itemPropertyNotificationMode) {
			this.properties = properties;
		}
		/// <summary>
		/// Descriptors given to the constructor win. Otherwise the columns are the keys of the
		/// first IDictionary row, built anew on every call. Keys found only in later rows get no
		/// column, and a list with no dictionaries gives an empty collection.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
			properties ?? new PropertyDescriptorCollection(source.OfType<IDictionary>().FirstOrDefault()?.Keys.Cast<object>()
				.Select(key => (PropertyDescriptor)new DictionaryPropertyDescriptor(key)).ToArray() ?? Array.Empty<PropertyDescriptor>());
		public string GetListName(PropertyDescriptor[] listAccessors) => string.Empty;

		sealed class DictionaryPropertyDescriptor : PropertyDescriptor {
			readonly object key;
			/// <summary>
			/// The column name is key.ToString(), so an integer key 5 gives a column named "5",
			/// while reads and writes still use the original key object.
			/// </summary>
			public DictionaryPropertyDescriptor(object key) : base(key.ToString(), null) { this.key = key; }
			public override Type ComponentType => typeof(IDictionary);
			public override bool IsReadOnly => false;
			public override Type PropertyType => typeof(object);
			public override bool CanResetValue(object component) => false;
			public override object GetValue(object component) => ((IDictionary)component)[key];
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) => ((IDictionary)component)[key] = value;
			public override bool ShouldSerializeValue(object component) => false;
		}
	}
}
