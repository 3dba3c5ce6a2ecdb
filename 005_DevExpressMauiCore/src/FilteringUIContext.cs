using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// What a filtering form works on: the data control's current filter, read and written through its
	/// client, and the filtering column of each property (made once, then kept).
	/// </summary>
	public class FilteringUIContext {
		readonly FilteringUIContextClient client;
		readonly Dictionary<string, FilteringColumn> columns = new Dictionary<string, FilteringColumn>();
		public FilteringUIContext(FilteringUIContextClient client, object owner) {
			this.client = client;
			Owner = owner;
		}
		public object Owner { get; }
		public object DataControlContext { get; set; }
		public CriteriaOperator Filter { get => client.GetCurrentFilterCriteria(); set => client.SetCurrentFilterCriteria(value); }
		public event EventHandler FilterChanged;
		public event EventHandler DataChanged;
		public FilteringColumn GetColumn(string propertyName) {
			if(propertyName == null)
				return null;
			if(!columns.TryGetValue(propertyName, out var column))
				columns[propertyName] = column = client.CreateColumn(propertyName);
			return column;
		}
		public void SetFilter() { }
		public void NotifyFilterChanged() => FilterChanged?.Invoke(this, EventArgs.Empty);
		public void NotifyEndDataUpdate() => DataChanged?.Invoke(this, EventArgs.Empty);
		public void NotifyListChanged(ListChangedEventArgs e) => DataChanged?.Invoke(this, EventArgs.Empty);
		public void NotifyItemsSourceChanged() {
			columns.Clear();
			DataChanged?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// The names of the properties a filter reads.
		/// </summary>
		public static List<string> ExtractProperties(CriteriaOperator filter) {
			var names = new HashSet<string>();
			filter?.CollectProperties(names);
			return new List<string>(names);
		}
	}
}
namespace DevExpress.Maui.Core.Internal {
	public class FilteringUIContextClient {
		public FilteringUIContextClient(Func<CriteriaOperator> getCurrentFilterCriteria, Action<CriteriaOperator> setCurrentFilterCriteria, Func<string, FilteringColumn> createColumn, Action<Action> invokeAction) {
			GetCurrentFilterCriteria = getCurrentFilterCriteria;
			SetCurrentFilterCriteria = setCurrentFilterCriteria;
			CreateColumn = createColumn;
			InvokeAction = invokeAction;
		}
		public Func<CriteriaOperator> GetCurrentFilterCriteria { get; }
		public Action<CriteriaOperator> SetCurrentFilterCriteria { get; }
		public Func<string, FilteringColumn> CreateColumn { get; }
		public Action<Action> InvokeAction { get; }
	}
	/// <summary>
	/// A property the filtering form filters: its name and type, and the fields grouped under it.
	/// </summary>
	public class FilteringColumn {
		public FilteringColumn(string name, Type type) { Name = name; Type = type; RootFilterValuesPropertyName = name; }
		/// <summary>
		/// A column of a data control: how its values show and how the form gets their distinct
		/// values (with counts) and summaries.
		/// </summary>
		internal FilteringColumn(string name, Type type, int index, DataFilterMode filterMode, bool allowFilter, Func<bool> getRoundDateTimeFilter,
			Func<object, string> getDisplayText, Func<FilterRestrictions> getRestrictions, Func<object> getFilterFieldSettings,
			Func<CriteriaOperator, bool, CountsIncludeMode, FilterValuesThrottleMode, System.Threading.Tasks.Task<UniqueValues>> getUniqueValues,
			Func<object> getValuesFilter, Func<IEnumerable<FilterSummaryInfo>, object[]> getSummaries, Func<object> predefinedFilterCollectionsProvider) : this(name, type) {
			FilterMode = filterMode;
			GetDisplayText = getDisplayText;
			GetUniqueValues = getUniqueValues;
			GetSummaries = getSummaries;
		}
		public DataFilterMode FilterMode { get; }
		internal Func<object, string> GetDisplayText { get; }
		internal Func<CriteriaOperator, bool, CountsIncludeMode, FilterValuesThrottleMode, System.Threading.Tasks.Task<UniqueValues>> GetUniqueValues { get; }
		internal Func<IEnumerable<FilterSummaryInfo>, object[]> GetSummaries { get; }
		public string Name { get; }
		public Type Type { get; }
		public string RootFilterValuesPropertyName { get; protected set; }
		public string[] GroupFields { get; protected set; }
	}
	/// <summary>
	/// A summary a filtering form asks a column for, over the rows that fit Filter.
	/// </summary>
	public class FilterSummaryInfo {
		public FilterSummaryInfo(DevExpress.Data.SummaryItemType summaryType, CriteriaOperator filter, bool ignoreNulls) { SummaryType = summaryType; Filter = filter; IgnoreNulls = ignoreNulls; }
		public DevExpress.Data.SummaryItemType SummaryType { get; }
		public CriteriaOperator Filter { get; }
		public bool IgnoreNulls { get; }
	}
	public class FilteringUIFormViewModel {
		public FilteringUIFormViewModel(object form) { Form = form; }
		public object Form { get; }
	}
	/// <summary>
	/// Where a detail form opens from, and the view model of a detail form.
	/// </summary>
	public class DetailFormOwner { }
	public class DetailFormViewModelBase : DXObservableObject { }
	/// <summary>
	/// What to count a column's values over: the filter to apply first.
	/// </summary>
	public class ColumnValuesArguments {
		public ColumnValuesArguments(CriteriaOperator filter) { Filter = filter; }
		public CriteriaOperator Filter { get; }
	}
	/// <summary>
	/// A column's distinct values, with their counts when asked for.
	/// </summary>
	public class UniqueValues {
		public UniqueValues(object[] values, int[] counts) { Values = values; Counts = counts; }
		public object[] Values { get; }
		public int[] Counts { get; }
	}
}
