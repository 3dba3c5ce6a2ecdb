using DevExpress.Maui.Core.Internal;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// A distinct value of a column for a list filter, with its count when known.
	/// </summary>
	public class FilterValueInfo : ValueInfo<object> {
		public FilterValueInfo(object value, int? count, string displayText) { Value = value; Count = count; DisplayText = displayText; }
		public string DisplayText { get; }
	}
	static class FilterTreeHelper {
		/// <summary>
		/// Whether a value is among those the filter lets through for the property (no filter: all are).
		/// </summary>
		public static Func<object, bool> CreateContainsValueFunc(string propertyName, Type type, CriteriaOperator filter, object context) {
			if(filter is null)
				return _ => true;
			return value => filter.Fit(name => name == propertyName ? value : null);
		}
	}
	static class HierarchyFilterBuilderHelper {
		public static ValuesFilterBuilder GetAppropriateBuilder(string propertyName, Func<string, CriteriaOperator> createNullFilter, Func<string, bool> useRangeDateFilter)
			=> new ValuesFilterBuilder(propertyName, createNullFilter);
	}
	/// <summary>
	/// Builds the filter of a checked list: the checked values (null as its own filter), or none when all are checked.
	/// </summary>
	sealed class ValuesFilterBuilder {
		readonly string propertyName;
		readonly Func<string, CriteriaOperator> createNullFilter;
		public ValuesFilterBuilder(string propertyName, Func<string, CriteriaOperator> createNullFilter) {
			this.propertyName = propertyName;
			this.createNullFilter = createNullFilter;
		}
		public CriteriaOperator BuildValuesFilter(FilterRestrictions restrictions, CheckedValuesInfo values, bool allowNoFilter) {
			if(allowNoFilter && values.GetUncheckedValues().Count == 0)
				return null;
			var notNull = values.CheckedValues.Where(x => x != null).ToList();
			CriteriaOperator result = notNull.Count == 0 ? null : notNull.Count == 1 ? new BinaryOperator(propertyName, notNull[0]) : new InOperator(propertyName, notNull);
			if(values.CheckedValues.Count != notNull.Count)
				result = result is null ? createNullFilter(propertyName) : result | createNullFilter(propertyName);
			return result ?? CriteriaOperator.Parse("False");
		}
	}
	public static class FilteringColumnExtensions {
		public static bool GetUseRangeDateFilter(this FilteringColumn column) => false;
		public static FilterRestrictions GetFilterRestrictions(this FilteringColumn column) => FilterRestrictions.All();
	}
}
namespace DevExpress.Maui.Core {
	/// <summary>
	/// What a filter model works on: the filtering context and the property it filters.
	/// </summary>
	public class FilterModelClient {
		internal FilterModelClient(FilteringUIContext context, string propertyName) {
			Context = context;
			PropertyName = propertyName;
		}
		internal FilteringUIContext Context { get; }
		internal string PropertyName { get; }
	}
	/// <summary>
	/// A filter of one property in a filtering form: reads its value back from the context's filter,
	/// and writes the filter it builds into the context.
	/// </summary>
	public abstract class FilterModelBase : DXObservableObject {
		internal FilterModelBase(FilterModelClient client, object element) {
			Client = client;
			Element = element;
		}
		internal FilterModelClient Client { get; }
		internal object Element { get; }
		public string PropertyName => Client.PropertyName;
		internal FilteringColumn Column => Client.Context.GetColumn(PropertyName);
		internal CriteriaOperator Filter => CollectionHelperExtensions.GetValueOrDefault(Client.Context.Filter?.SplitByColumnNames().Item2 ?? new Dictionary<string, CriteriaOperator>(), PropertyName);
		internal bool HasFilter => !(Filter is null);
		bool updating;
		public void Update() => _ = UpdateAsync();
		internal async Task UpdateAsync() {
			updating = true;
			try { await UpdateCoreAsync(); } finally { updating = false; }
		}
		internal virtual Task UpdateCoreAsync() => Task.CompletedTask;
		internal abstract CriteriaOperator BuildFilter();
		internal abstract bool CanBuildFilterCore();
		/// <summary>
		/// Puts this model's filter in place of the property's part of the context's filter.
		/// </summary>
		protected void ApplyFilter() {
			if(updating || !CanBuildFilterCore())
				return;
			var split = Client.Context.Filter?.SplitByColumnNames();
			var others = split?.Item2.Where(x => x.Key != PropertyName).Select(x => x.Value) ?? Enumerable.Empty<CriteriaOperator>();
			Client.Context.Filter = CriteriaOperator.And(others.Append(split?.Item1).Append(BuildFilter()));
		}
	}
	/// <summary>
	/// A filter model over the column's distinct values (AllFilterValues), made on first use.
	/// </summary>
	public abstract class FilterListModelBase : FilterModelBase {
		readonly Func<object, string, string> getCustomDisplayText;
		List<FilterValueInfo> allFilterValues;
		internal FilterListModelBase(FilterModelClient client, object element, Func<object, string, string> getCustomDisplayText) : base(client, element) {
			this.getCustomDisplayText = getCustomDisplayText;
		}
		internal bool FilterValuesCreated => allFilterValues != null;
		internal IReadOnlyList<FilterValueInfo> AllFilterValues => allFilterValues ?? (IReadOnlyList<FilterValueInfo>)Array.Empty<FilterValueInfo>();
		internal void EnsureFilterValuesCollection() {
			if(!FilterValuesCreated)
				Update();
		}
		internal override async Task UpdateCoreAsync() {
			var column = Column;
			var unique = await column.GetUniqueValues(null, true, CountsIncludeMode.Include, FilterValuesThrottleMode.Forbid);
			allFilterValues = unique.Values.Select((x, i) => {
				var text = column.GetDisplayText?.Invoke(x) ?? x?.ToString();
				return new FilterValueInfo(x, unique.Counts?[i], getCustomDisplayText?.Invoke(x, text) ?? text);
			}).ToList();
		}
	}
	/// <summary>
	/// A filter model with one value, turned into a filter and back by its converter.
	/// </summary>
	public abstract class FilterCriteriaConverterModelBase<T> : FilterModelBase {
		readonly CriteriaConverter<T> converter;
		internal FilterCriteriaConverterModelBase(FilterModelClient client, object element, CriteriaConverter<T> converter) : base(client, element) {
			this.converter = converter;
		}
		internal protected abstract T CreateConverterValue();
		protected abstract void UpdateFromConverterValue(T value);
		internal override Task UpdateCoreAsync() {
			UpdateFromConverterValue(Filter is null ? default : converter.ToValue(Filter));
			return Task.CompletedTask;
		}
		internal override CriteriaOperator BuildFilter() => converter.ToCriteria(CreateConverterValue(), PropertyName);
		internal override bool CanBuildFilterCore() => converter.CanBuildFilter(Column.GetFilterRestrictions());
	}
}
