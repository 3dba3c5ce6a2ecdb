/*
 * Helpers for list-style filters: converting a value to a field's type, turning checked values
 * into criteria, and choosing the sort modes a value list offers. UpdateCountedValues syncs an
 * observable list of values and counts in place. The small types carry value, row and count data
 * between these steps. LazyReadonlyObservableCollection defers creating a list and filling it
 * until the list is first needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal {
    public static class FilterModelHelper {
        public static object GetEffectiveFilterValue(object value, Type valueType) {
            return DevExpress.Data.Helpers.FilterHelperBase.CorrectFilterValueType(valueType, value);
        }
        internal static CriteriaOperator BuildMultiValuesFilter(FilterModelBase model, CheckedValuesInfo values) {
            // The builder receives the property name, a factory that makes an IsNull criterion for
            // a given property, and a callback reporting whether range date filtering is used. The
            // callback accepts only the model's own column name and throws
            // InvalidOperationException for any other name.
            return HierarchyFilterBuilderHelper.GetAppropriateBuilder(model.PropertyName, x => new UnaryOperator(UnaryOperatorType.IsNull, new OperandProperty(x)), name => {
                if(name != model.Column.Name)
                    throw new InvalidOperationException();
                return model.Column.GetUseRangeDateFilter();
            }).BuildValuesFilter(model.Column.GetFilterRestrictions(), values, true);
        }
        internal static FilterValuesSortMode[] GetFilterValuesSortModes(bool showValueCounts, FieldDataProvider fieldDataProvider) {
            // NoSort is always offered first. With counts shown, AvailableFirst is added only for
            // look-up providers, and it goes before PopularFirst; for example, counts without a
            // provider give [NoSort, PopularFirst].
            var result = new List<FilterValuesSortMode> { FilterValuesSortMode.NoSort };
            if(showValueCounts) {
                if(fieldDataProvider?.UseLookUpValues == true) {
                    result.Add(FilterValuesSortMode.AvailableFirst);
                }
                result.Add(FilterValuesSortMode.PopularFirst);
            }
            return result.ToArray();
        }
        internal static void UpdateCountedValues<TValue, TValueWithCount>(ObservableCollectionCore<TValueWithCount> values, Either<ReadOnlyCollection<TValue>, ReadOnlyCollection<Counted<TValue>>> valuesWithCounts, Func<TValue, int?, object, TValueWithCount> createValueWithCount, Action<TValueWithCount, object> setRow, FieldDataProvider fieldDataProvider, bool includeNullValues, Func<IEnumerable<CountedLookUp<TValue>>, bool, IEnumerable<CountedLookUp<TValue>>> getSortedValues) where TValue : class where TValueWithCount : ValueInfo<TValue> {
            // Counts are real only in the Right (counted) case. Otherwise every item's Count is
            // set to null.
            bool takeByCount = valuesWithCounts.IsRight();
            IEnumerable<CountedLookUp<TValue>> actualValues;
            if(fieldDataProvider?.UseLookUpValues == true) {
                // With plain values every count is 0. Otherwise counts are looked up by value, and
                // the default is 0.
                Func<TValue, int> getCount = valuesWithCounts.Match<Func<TValue, int>>(_ => (_ => 0), counted => counted.ToDictionaryWithNullableKey(x => x.Value, x => x.Count).GetValueOrDefault);
                // Rows come from the provider's ActualValues, and null rows are skipped. Each
                // remaining row is paired with the value GetActualValue extracts from it.
                actualValues = fieldDataProvider.ActualValues.Cast<object>().Where(item => item != null).Select(item => new LookUp<TValue>((TValue)fieldDataProvider.GetActualValue(item), item)).Select(x => new CountedLookUp<TValue>(x.Value, x.Row, getCount(x.Value)));
            } else {
                // Without look-ups no row is attached, and uncounted values get 0.
                actualValues = valuesWithCounts.Match<IEnumerable<Counted<TValue>>>(values => values.Select(x => new Counted<TValue>(x, 0)), counted => counted).Select(x => new CountedLookUp<TValue>(x.Value, null, x.Count));
            }
            if(!includeNullValues) {
                // Drops null, empty-string and DBNull values.
                actualValues = actualValues.Where(x => x.Value != null && (x.Value as string) != string.Empty && x.Value != DBNull.Value);
            }
            // The sorter is told whether counts are real, so it can order by count only when they
            // are.
            actualValues = getSortedValues(actualValues, takeByCount);
            int index = 0;
            // Existing items are reused by position and overwritten, and new items are appended
            // only past the current end. This changes the list through in-place edits rather than
            // a full reset.
            foreach(var item in actualValues) {
                var count = takeByCount ? (int?)item.Count : null;
                if(index < values.Count) {
                    var value = values[index];
                    value.Value = item.Value;
                    value.Count = count;
                    setRow(value, item.Row);
                } else {
                    var value = createValueWithCount(item.Value, count, item.Row);
                    values.Add(value);
                }
                index++;
            }
            // Trims leftovers from the end. For example, 5 existing items and 3 produced values
            // give delta 2, so the last two are removed.
            int delta = values.Count - index;
            for(int i = 0; i < delta; i++) {
                values.RemoveAt(values.Count - 1);
            }
        }
    }
    /// <summary>
    /// Pairs a value with the checked state of its children and the property name those children
    /// belong to.
    /// </summary>
    class IndeterminateValueInfo {
        public object Value { get; }
        public CheckedValuesInfo Children { get; }
        public string PropertyName { get; }
        public IndeterminateValueInfo(object value, CheckedValuesInfo children, string propertyName) {
            Value = value;
            Children = children;
            PropertyName = propertyName;
        }
    }
    /// <summary>
    /// Unchecked values are produced on demand by a function. IndeterminateValues is never null,
    /// because a missing list becomes empty.
    /// </summary>
    class CheckedValuesInfo {
        public List<object> CheckedValues { get; }
        public Func<List<object>> GetUncheckedValues { get; }
        public List<IndeterminateValueInfo> IndeterminateValues { get; }
        public CheckedValuesInfo(List<object> checkedValues, Func<List<object>> getUncheckedValues, List<IndeterminateValueInfo> indeterminateValues = null) {
            CheckedValues = checkedValues;
            GetUncheckedValues = getUncheckedValues;
            IndeterminateValues = indeterminateValues ?? new List<IndeterminateValueInfo>();
        }
    }
    readonly struct LookUp<TValue> {
        public TValue Value { get; }
        public object Row { get; }
        public LookUp(TValue value, object row) {
            Value = value;
            Row = row;
        }
    }
    readonly struct CountedLookUp<TValue> {
        public TValue Value { get; }
        public object Row { get; }
        public int Count { get; }
        public CountedLookUp(TValue value, object row, int count) {
            Value = value;
            Row = row;
            Count = count;
        }
    }
    /// <summary>
    /// Creates the list and its read-only wrapper on the first EnsureCollection call or
    /// ReadonlyCollection read, and then runs the initialize callback.
    /// </summary>
    class LazyReadonlyObservableCollection<T> {
        readonly Action initialize;
        System.Collections.ObjectModel.ReadOnlyObservableCollection<T> readonlyCollection;
        public LazyReadonlyObservableCollection(Action initialize) {
            this.initialize = initialize;
        }
        public ObservableCollectionCore<T> Collection { get; private set; }
        public bool CollectionCreated { get { return Collection != null; } }
        public System.Collections.ObjectModel.ReadOnlyObservableCollection<T> ReadonlyCollection {
            get {
                EnsureCollection();
                return readonlyCollection;
            }
        }
        public void EnsureCollection() {
            // Collection is assigned before initialize runs. The callback can therefore fill it,
            // and a nested EnsureCollection call does not run the callback again.
            if(!CollectionCreated) {
                Collection = new ObservableCollectionCore<T>();
                readonlyCollection = new System.Collections.ObjectModel.ReadOnlyObservableCollection<T>(this.Collection);
                initialize();
            }
        }
    }
}
