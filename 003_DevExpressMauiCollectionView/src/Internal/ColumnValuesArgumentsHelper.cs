using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// The rows a filtering form counts a field's values and summaries over: those that fit the
    /// given filter.
    /// </summary>
    static class ColumnValuesArgumentsHelper {
        public static ColumnValuesArguments CreateColumnValuesArgs(string fieldName, FilteringUIContext context, CriteriaOperator filter, bool forceIsColumnFiltered, bool roundDateTimeFilter) {
            return new ColumnValuesArguments(filter);
        }
        public static ColumnValuesArguments GetColumnValuesArgs(CriteriaOperator filter, bool ignoreColumnFilter, bool includeFilteredOut, bool roundDateTimeFilter) {
            return new ColumnValuesArguments(filter);
        }
    }
}
