/*
 * Holds a multi-select filter's selection in two forms: the public observable SelectedFilterValues
 * that bindings edit, and an internal list from which the filter is built. A UI edit to the
 * collection copies it into the internal list. Setting the internal list refills the collection
 * and then calls ApplyFilter. After an update, the selection is rebuilt from the current Filter
 * and AllFilterValues.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	public sealed class FilterCheckedListModel : FilterCheckedListModelBase {
		internal FilterCheckedListModel(FilterModelClient client, object element, Func<object, string, string> getCustomDisplayText)
			: base(client, element, getCustomDisplayText) { }
	}
	public abstract class FilterCheckedListModelBase : FilterListModelBase {
		readonly ObservableCollection<object> selectedFilterValues;
		List<object>? selectedFilterValuesInternal;
		bool selectAllWhenFilterIsNull;
		/// <summary>
		/// Both copy directions run through this Locker, so the Clear and Add calls made while the
		/// setter refills the collection do not copy it straight back.
		/// </summary>
		Locker Locker { get; } = new Locker();
		internal FilterCheckedListModelBase(FilterModelClient client, object element, Func<object, string, string> getCustomDisplayText) : base(client, element, getCustomDisplayText) {
			selectedFilterValues = new ObservableCollectionCore<object>();
			selectedFilterValues.CollectionChanged += (o, e) => Locker.DoLockedActionIfNotLocked(() =>
				SelectedFilterValuesInternal = SelectedFilterValues.ToList());
		}
		public ObservableCollection<object> SelectedFilterValues {
			get {
				EnsureFilterValuesCollection();
				return selectedFilterValues;
			}
		}
		internal List<object>? SelectedFilterValuesInternal {
			get {
				return selectedFilterValuesInternal;
			}
			set
			{
				// The change check runs before SetProperty replaces the field. The collection is
				// refilled and the filter applied only if SetProperty stores a new value and
				// ListReallyChanged also reports a difference.
				bool currentChanged = SelectedFilterValuesInternal.ListReallyChanged(value);
				if (SetProperty(ref selectedFilterValuesInternal, value, "SelectedFilterValuesInternal") && currentChanged) {
					Locker.DoLockedActionIfNotLocked(() => {
						if (SelectedFilterValues.Count != 0)
							SelectedFilterValues.Clear();
						// A null internal list leaves the public collection empty.
						var list = SelectedFilterValuesInternal ?? new List<object>();
						foreach (var item in list)
							SelectedFilterValues.Add(item);
					});
					ApplyFilter();
				}
			}
		}
		internal bool SelectAllWhenFilterIsNull {
			get { return selectAllWhenFilterIsNull; }
			set {
				// The flag only matters when there is no filter, so an update runs only in that
				// case.
				if (SetProperty(ref selectAllWhenFilterIsNull, value, "SelectAllWhenFilterIsNull") && Filter == null)
					Update();
			}
		}
		internal override async Task UpdateCoreAsync() {
			await base.UpdateCoreAsync();
			UpdateSelectedFilterValues();
		}
		internal virtual void UpdateSelectedFilterValues() {
			Func<object, bool> isSelectedFunc = FilterTreeHelper.CreateContainsValueFunc(this.PropertyName, this.Column.Type, Filter, null);
			// If the filter values are not yet created, the selection is empty. With a filter, it
			// holds only the values that isSelectedFunc matches. With no filter, it holds all
			// values when SelectAllWhenFilterIsNull is set and nothing otherwise.
			SelectedFilterValuesInternal = FilterValuesCreated ? (HasFilter ? AllFilterValues.Where(x => isSelectedFunc(x.Value)).ToList<object>() : (SelectAllWhenFilterIsNull ? AllFilterValues.ToList<object>() : new List<object>()))
				: new List<object>();
		}
		internal override DevExpress.Data.Filtering.CriteriaOperator BuildFilter() {
			// Each selected item is cast to FilterValueInfo to get its raw value. A null selection
			// counts as nothing checked.
			var checkedValues = SelectedFilterValuesInternal?.Cast<FilterValueInfo>().Select(x => x.Value).ToList() ?? new List<object>();
			return FilterModelHelper.BuildMultiValuesFilter(this,
				new CheckedValuesInfo(
					checkedValues,
					() => {
						// The unchecked values are computed lazily, as all values minus the
						// checked ones, only if the helper calls this delegate.
						return AllFilterValues.Select(x => x.Value).Except(checkedValues).ToList();
					}
				)
			);
		}
		internal override bool CanBuildFilterCore() {
			return true;
		}
	}
}
