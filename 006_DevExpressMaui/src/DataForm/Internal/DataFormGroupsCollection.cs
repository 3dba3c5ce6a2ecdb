/*
 * Keeps groups unique by GroupName: inserting a group whose name is already present adds the new
 * group and removes the old one within one update batch. Each contained group's PropertyChanged is
 * forwarded through ItemPropertyChanged.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Maui.Core.Internal;


namespace DevExpress.Maui.DataForm.Internal {
	internal class DataFormGroupsCollection : ObservableCollectionCore<DataFormGroup> {
		internal event ItemPropertyChangedEventHandler ItemPropertyChanged;

		protected override void InsertItem(int index, DataFormGroup item) {
			if(item == null)
				return;
			// The existing group is looked up before the insert, so the name search can't find the
			// new group.
			var oldElement = this.FirstOrDefault(g => g.GroupName == item.GroupName);
			BeginUpdate();
			base.InsertItem(index, item);
			item.PropertyChanged += OnItemPropertyChanged;
			if(oldElement != null) {
				oldElement.PropertyChanged -= OnItemPropertyChanged;
				Remove(oldElement);
			}
			EndUpdate();
		}
		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			ItemPropertyChanged?.Invoke(sender, e);
		}
		/// <summary>
		/// Handler wiring here is skipped while updates are locked, which is why InsertItem wires
		/// the new group and unwires the replaced one itself.
		/// </summary>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			base.OnCollectionChanged(e);
			if(IsLockUpdate) {
				return;
			}
			if(e.NewItems != null) {
				foreach(DataFormGroup groupNew in e.NewItems)
					groupNew.PropertyChanged += OnItemPropertyChanged;
			}
			if(e.OldItems != null) {
				foreach(DataFormGroup groupOld in e.OldItems)
					groupOld.PropertyChanged -= OnItemPropertyChanged;
			}
		}

	}
}
