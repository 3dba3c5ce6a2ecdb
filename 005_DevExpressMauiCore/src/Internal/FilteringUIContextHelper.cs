/*
 * Splits a combined filter into per-column criteria plus one leftover composite criterion, and
 * rebuilds criteria from that split. Multi-property parts of a top-level And are attached to a
 * column when its root and group fields cover them. FilterInfo holds the map keyed by property
 * name together with the leftover. GetFilter, Change and Build read, replace and recombine these
 * parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Maui.Mvvm;

using static DevExpress.Maui.Core.FilteringUIContext;

namespace DevExpress.Maui.Core.Internal {
    static class FilteringUIContextHelper {
        static readonly char[] Separators = new char[] { ';', ',', ' '};
        /// <summary>
        /// Splits on semicolons, commas and spaces, drops empty entries, and treats null as empty.
        /// If fieldName is absent, it is prepended unless skipRootIfInverted is set; for example,
        /// "a; b" with "x" gives [x, a, b]. If fieldName is present and skipRootIfInverted is set,
        /// the first item is dropped.
        /// </summary>
        public static string[] SplitGroupFields(string fieldName, string groupFields, bool skipRootIfInverted) {
            string[] items = groupFields?
                .Split(Separators)
                .Where(x => x != string.Empty)
                .ToArray();
            if(items == null)
                items = EmptyArray<string>.Instance;
            int index = Array.IndexOf(items, fieldName);
            if(index == -1) {
                return skipRootIfInverted ?
                    items :
                    new string[] { fieldName }.Concat(items).ToArray();
            }
            return skipRootIfInverted ?
                items.Skip(1).ToArray() :
                items;
        }
        public static FilterInfo Split(this FilteringUIContext context, CriteriaOperator filter) {
            var info = filter.SplitByColumnNames();
            IDictionary<string, CriteriaOperator> result = info.Item2;
            // An And group is broken into its operands, and any other criterion becomes a one-item
            // list.
            var nonCompositeFilters = info.Item1.Transform(x => x.OperatorType == GroupOperatorType.And, x => x.Operands.ToList(), x => new List<CriteriaOperator> { x });
            // Iterates over a copy because matched parts are removed from the list inside the
            // loop.
            foreach(var f in nonCompositeFilters.ToList()) {
                var columns = ExtractProperties(f);
                // Single-property parts stay in the composite filter.
                if(columns.Count < 2)
                    continue;
                foreach(string col in columns.Concat(result.Keys)) {
                    var c = context.GetColumn(col);
                    var groupFields = c?.GroupFields;
                    // A part moves to the first column whose root plus group fields cover all of
                    // its properties, and it is ANDed with that column's existing entry. For
                    // example, root A with group field B takes a part that uses A and B.
                    if(groupFields != null && !columns.Except(DevExpress.Maui.Mvvm.EnumerableExtensions.Yield(c.RootFilterValuesPropertyName).Concat(groupFields)).Any()) {
                        result[col] = result.GetValueOrDefault(col) & f;
                        nonCompositeFilters.Remove(f);
                        break;
                    }
                }
            }
            var compositeFilter = CriteriaOperator.And(nonCompositeFilters);
            return new FilterInfo(result, compositeFilter);
        }
        public static CriteriaOperator Build(this FilterInfo filter, params string[] exceptProperties) {
            return filter.Build(filter.Columns.Except(exceptProperties), (string k, CriteriaOperator value) => value, CriteriaOperator.And);
        }
    }
    sealed class FilterInfo {
        CriteriaOperator complexFilter;
        readonly IDictionary<string, CriteriaOperator> split;
        public FilterInfo(IDictionary<string, CriteriaOperator> split, CriteriaOperator complexFilter) {
            this.split = split;
            this.complexFilter = complexFilter;
        }
        public ICollection<string> Columns {
            get { return split.Keys; }
        }
        /// <summary>
        /// The lookup key is the column's root property name, or propertyName when no column is
        /// given. Entries for the column's group fields are ANDed onto the result.
        /// </summary>
        public CriteriaOperator GetFilter(FilteringColumn column, string propertyName = null) {
            if(column == null && propertyName == null)
                return null;
            var result = split.GetValueOrDefault(column?.RootFilterValuesPropertyName ?? propertyName);
            var groupFields = column?.GroupFields;
            if(groupFields != null) {
                foreach(var f in groupFields)
                    result &= split.GetValueOrDefault(f);
            }
            return result;
        }
        /// <summary>
        /// Clears the column's root and group-field entries before storing the new criterion under
        /// the key given. A null value only clears them.
        /// </summary>
        public void Change(IEnumerable<KeyValuePair<string, CriteriaOperator>> filters, FilteringUIContext context) {
            foreach(var filter in filters) {
                var column = context.GetColumn(filter.Key);
                split.Remove(column?.RootFilterValuesPropertyName ?? filter.Key);
                var groupFields = column?.GroupFields;
                if(groupFields != null) {
                    foreach(var f in groupFields)
                        split.Remove(f);
                }
                if(filter.Value != null)
                    split[filter.Key] = filter.Value;
            }
        }
        public void ClearComplexFilter() {
            complexFilter = null;
        }

        /// <summary>
        /// Each property must be a key of the map, or the indexer throws. The complex filter, when
        /// present, is appended with a null key.
        /// </summary>
        public R Build<T, R>(IEnumerable<string> properties, Func<string, CriteriaOperator, T> select, Func<IEnumerable<T>, R> aggregate) {
            return aggregate(properties.Select(x => select(x, split[x])).Concat(MayBe.Return(complexFilter, x => select(null, x).Yield(), () => EmptyArray<T>.Instance)));
        }
    }
}
