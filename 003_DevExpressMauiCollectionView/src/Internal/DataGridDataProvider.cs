/*
 * Every change of the source, the filter or the columns runs Recalculate. It rebuilds the ordered
 * row array, its reverse map, the groups and the visible rows in turn, so these stay in step.
 * Expanding or collapsing rebuilds only the visible rows. Item fields are read and written by
 * reflection over public instance properties, named by the columns' field names. The owner grid is
 * called back for the custom row filter, for display texts and to redraw rows.
 * VisibleRowCountChanged fires when the visible count changes; between an outermost BeginUpdate
 * and EndUpdate it is checked only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// The collection view's data layer over its ItemsSource: filters the items, orders them by the
    /// group column and then by the sort columns, and splits them into groups.
    /// A data row's handle is its place in that order (0, 1, ...); group i has handle -(i + 1);
    /// visible indexes count the rows shown: each group header, then its items while expanded.
    /// </summary>
    class DataGridDataProvider : IDataGridDataProvider {
        /// <summary>
        /// The not-found answer for row handles; GetGroup excludes it explicitly, so it never
        /// resolves to a group.
        /// </summary>
        const int InvalidRow = ZenbeDor.InvalidItemHandle;
        readonly IDataGrid owner;
        /// <summary>
        /// The IList as given, or a list copied once from any other enumerable; never null, as an
        /// empty array stands for no source.
        /// </summary>
        IList source = Array.Empty<object>();
        /// <summary>
        /// Kept so its handler can be removed when the source is replaced.
        /// </summary>
        INotifyCollectionChanged observedSource;
        List<IDataGrid.IColumn> columns = new List<IDataGrid.IColumn>();
        /// <summary>
        /// Null when there is no filter or it is inactive.
        /// </summary>
        CriteriaOperator filter;
        /// <summary>
        /// Row handle to source index: rows[h] is the source index of the item with handle h, and
        /// only items that pass the filters appear.
        /// </summary>
        int[] rows = Array.Empty<int>();
        /// <summary>
        /// The inverse of rows; a filtered-out source index has no entry.
        /// </summary>
        readonly Dictionary<int, int> rowHandleBySourceIndex = new Dictionary<int, int>();
        readonly List<Group> groups = new List<Group>();
        /// <summary>
        /// Visible index to row handle, with group headers as their negative handles.
        /// </summary>
        readonly List<int> visibleRows = new List<int>();
        /// <summary>
        /// The inverse of visibleRows; rows hidden in collapsed groups have no entry.
        /// </summary>
        readonly Dictionary<int, int> visibleIndexByRowHandle = new Dictionary<int, int>();
        /// <summary>
        /// Expanded state by group value, kept across recalculations; a null value is stored under
        /// DBNull.Value because Dictionary keys cannot be null.
        /// </summary>
        readonly Dictionary<object, bool> groupExpandedStates = new Dictionary<object, bool>();
        /// <summary>
        /// Nesting depth of BeginUpdate; while it is above zero, UpdateVisibleRows raises no event.
        /// </summary>
        int updateCount;
        /// <summary>
        /// The visible row count at the outermost BeginUpdate, compared at the matching EndUpdate.
        /// </summary>
        int countOnBeginUpdate;

        /// <summary>
        /// A run of consecutive rows with the same group value: handles Start to Start + Count - 1.
        /// </summary>
        class Group {
            public object Value;
            public int Start;
            public int Count;
            public bool Expanded;
        }

        public DataGridDataProvider(IDataGrid owner) {
            this.owner = owner;
        }

        public event EventHandler VisibleRowCountChanged;
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Only the first grouped column with a field name groups; further grouped columns neither
        /// group nor sort, since the sort columns leave grouped ones out.
        /// </summary>
        IDataGrid.IColumn GroupColumn => columns.FirstOrDefault(x => x.IsGrouped && !string.IsNullOrEmpty(x.FieldName));
        public bool IsSorted => columns.Any(x => !x.IsGrouped && !string.IsNullOrEmpty(x.FieldName) && x.SortOrder != DataSortOrder.None);
        public bool IsGrouped => GroupColumn != null;
        public int GroupRowCount => groups.Count;
        public int VisibleRowCount => visibleRows.Count;
        public bool AutoExpandAllGroups { get; set; } = true;
        public int SelectedRowHandle { get; set; } = InvalidRow;
        /// <summary>
        /// Built anew on each read from the item type's public instance properties, leaving out
        /// indexers; empty while the item type is unknown.
        /// </summary>
        public DataColumnInfoCollection DataColumns {
            get {
                var result = new DataColumnInfoCollection();
                foreach(var property in ItemType?.GetProperties(BindingFlags.Public | BindingFlags.Instance) ?? Array.Empty<PropertyInfo>())
                    if(property.GetIndexParameters().Length == 0)
                        result.Add(new DataColumnInfo(property.Name, property.PropertyType));
                return result;
            }
        }
        /// <summary>
        /// Built anew on each read: one entry per group in order, with its handle, expanded state
        /// and item count.
        /// </summary>
        public GroupRowInfoCollection GroupInfo {
            get {
                var result = new GroupRowInfoCollection();
                for(int i = 0; i < groups.Count; i++)
                    result.Add(new GroupRowInfo(GroupHandle(i), groups[i].Expanded, groups[i].Count));
                return result;
            }
        }

        #region data source, filter, order
        /// <summary>
        /// The old list is unsubscribed first so its changes stop causing recalculation; a null or
        /// non-enumerable source gives an empty list.
        /// </summary>
        public void SetDataSource(object dataSource, bool allowLiveDataShaping) {
            if(observedSource != null)
                observedSource.CollectionChanged -= OnSourceCollectionChanged;
            source = dataSource as IList ?? (dataSource as IEnumerable)?.Cast<object>().ToList() ?? (IList)Array.Empty<object>();
            observedSource = dataSource as INotifyCollectionChanged;
            if(observedSource != null)
                observedSource.CollectionChanged += OnSourceCollectionChanged;
            Recalculate();
        }
        /// <summary>
        /// Any change of the source list reorders and regroups the items, then tells the view.
        /// </summary>
        void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            Recalculate();
            // The owner is told the whole list was reset, whatever kind of change the source
            // reported.
            owner.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            owner.UpdateRows();
        }
        public void SetFilter(CriteriaOperator actualFilterExpression, bool isActive) {
            // An inactive filter is dropped, so every item passes it; the owner's custom row
            // filter still applies.
            filter = isActive ? actualFilterExpression : null;
            Recalculate();
        }
        public void GroupAndSortData(IEnumerable<IDataGrid.IColumn> sortColumns) {
            // Replaces the whole column list; null means no grouping and no sorting.
            columns = sortColumns?.ToList() ?? new List<IDataGrid.IColumn>();
            Recalculate();
        }
        /// <summary>
        /// Unlike RefreshRow, reorders and regroups before redrawing.
        /// </summary>
        public void RefreshData() {
            Recalculate();
            owner.UpdateRows();
        }
        /// <summary>
        /// Only redraws; a changed value does not move the row until the next recalculation.
        /// </summary>
        public void RefreshRow(int rowHandle) {
            owner.UpdateRow(rowHandle);
        }

        /// <summary>
        /// Groups keep their expanded state by value across a recalculation; a new group is
        /// expanded when AutoExpandAllGroups is on.
        /// </summary>
        void Recalculate() {
            var groupColumn = GroupColumn;
            // Columns that are grouped, have no field name or have no sort order take no part in
            // sorting.
            var sortColumns = columns.Where(x => !x.IsGrouped && !string.IsNullOrEmpty(x.FieldName) && x.SortOrder != DataSortOrder.None).ToList();
            // fit is a deferred query: each enumeration below calls Fits, and so the owner's
            // custom row filter, again for every source index.
            IEnumerable<int> fit = Enumerable.Range(0, source.Count).Where(Fits);
            // A constant key sorts nothing but yields an IOrderedEnumerable, so group and sort
            // keys can be chained with ThenBy; the sort is stable, so items equal on every key
            // keep their source order.
            IOrderedEnumerable<int> ordered = fit.OrderBy(x => 0);
            Dictionary<int, object> groupValues = null;
            if(groupColumn != null) {
                // Each item's group value is computed once, so ordering and group splitting use
                // the same values.
                groupValues = fit.ToDictionary(x => x, x => GetGroupValue(source[x], groupColumn));
                // Unsorted groups keep the order in which their values first appear: values A, B,
                // A at source indexes 0, 1 and 2 give first places 0 for A and 1 for B, so the
                // rows are 0, 2, 1.
                if(groupColumn.SortOrder == DataSortOrder.None) {
                    var firstPlace = new Dictionary<object, int>(new GroupValueComparer());
                    foreach(var i in fit)
                        if(!firstPlace.ContainsKey(Key(groupValues[i])))
                            firstPlace[Key(groupValues[i])] = i;
                    ordered = ordered.ThenBy(x => firstPlace[Key(groupValues[x])]);
                } else
                    ordered = ThenBy(ordered, x => groupValues[x], groupColumn.SortOrder);
            }
            // Sort columns follow the group key in list order, each one breaking ties left by
            // those before it.
            foreach(var column in sortColumns) {
                var fieldName = column.FieldName;
                ordered = ThenBy(ordered, x => GetFieldValue(source[x], fieldName), column.SortOrder);
            }
            // Handles are positions in this array, so a recalculation can give an item a new
            // handle.
            rows = ordered.ToArray();
            rowHandleBySourceIndex.Clear();
            for(int i = 0; i < rows.Length; i++)
                rowHandleBySourceIndex[rows[i]] = i;
            groups.Clear();
            if(groupColumn != null) {
                for(int i = 0; i < rows.Length; i++) {
                    var value = groupValues[rows[i]];
                    // Equal group values are adjacent after ordering, so a new group starts
                    // whenever the value differs from the previous row's by Equals: rows A, A, B
                    // give A (Start 0, Count 2) and B (Start 2, Count 1).
                    if(groups.Count > 0 && Equals(groups[groups.Count - 1].Value, value)) {
                        groups[groups.Count - 1].Count++;
                        continue;
                    }
                    // A value seen before keeps its remembered state; a new one follows
                    // AutoExpandAllGroups.
                    groups.Add(new Group { Value = value, Start = i, Count = 1, Expanded = groupExpandedStates.TryGetValue(Key(value), out var expanded) ? expanded : AutoExpandAllGroups });
                }
            }
            UpdateVisibleRows();
        }
        /// <summary>
        /// The built-in criteria are evaluated with field values read from the item by name; the
        /// owner then gets that verdict with the source index, and its return value decides.
        /// </summary>
        bool Fits(int sourceIndex) {
            var item = source[sourceIndex];
            var fit = filter is null || filter.Fit(fieldName => GetFieldValue(item, fieldName));
            return owner.RaiseCustomRowFilter(sourceIndex, fit);
        }
        /// <summary>
        /// With ValueComparer, nulls come first ascending and last descending.
        /// </summary>
        static IOrderedEnumerable<int> ThenBy(IOrderedEnumerable<int> ordered, Func<int, object> getValue, DataSortOrder sortOrder) {
            return sortOrder == DataSortOrder.Descending ? ordered.ThenByDescending(getValue, ValueComparer.Instance) : ordered.ThenBy(getValue, ValueComparer.Instance);
        }
        /// <summary>
        /// The value an item is grouped by: the field's value, or for a date the day, month or
        /// year it falls in, or the first letter of its text.
        /// </summary>
        object GetGroupValue(object item, IDataGrid.IColumn column) {
            var value = GetFieldValue(item, column.FieldName);
            var interval = column.GroupInterval;
            // A DateTimeOffset is reduced to its DateTime, the clock time at its own offset, and
            // then groups like a plain date.
            if(value is DateTimeOffset offset)
                value = offset.DateTime;
            // A time of 15:30 on the 17th groups by day as that day at midnight, by month as the
            // month's 1st, by year as January 1st; any other interval on a date falls through to
            // the switch below.
            if(value is DateTime date) {
                switch(interval) {
                    case DataGroupInterval.Default:
                    case DataGroupInterval.Date:
                    case DataGroupInterval.DateRange:
                        return date.Date;
                    case DataGroupInterval.DateMonth:
                        return new DateTime(date.Year, date.Month, 1);
                    case DataGroupInterval.DateYear:
                        return new DateTime(date.Year, 1, 1);
                }
            }
            switch(interval) {
                case DataGroupInterval.Alphabetical:
                    var text = value?.ToString();
                    // Groups by the first character upper-cased in the current culture; null and
                    // empty text are kept as they are, each its own group.
                    return string.IsNullOrEmpty(text) ? text : text.Substring(0, 1).ToUpper(CultureInfo.CurrentCulture);
                case DataGroupInterval.DisplayText:
                    // Groups by the owner's display text for the value, asked with the invalid
                    // handle since no row is meant.
                    return owner.GetDisplayText(value, InvalidRow, column.FieldName);
            }
            // Any other interval groups by the raw value.
            return value;
        }
        /// <summary>
        /// Without groups every row is visible in handle order; with groups each header is followed
        /// by its rows only while expanded. Group 0 with three rows expanded and group 1 with two
        /// rows collapsed give -1, 0, 1, 2, -2.
        /// </summary>
        void UpdateVisibleRows() {
            var oldCount = visibleRows.Count;
            visibleRows.Clear();
            if(groups.Count == 0)
                visibleRows.AddRange(Enumerable.Range(0, rows.Length));
            else {
                for(int i = 0; i < groups.Count; i++) {
                    visibleRows.Add(GroupHandle(i));
                    if(groups[i].Expanded)
                        visibleRows.AddRange(Enumerable.Range(groups[i].Start, groups[i].Count));
                }
            }
            visibleIndexByRowHandle.Clear();
            for(int i = 0; i < visibleRows.Count; i++)
                visibleIndexByRowHandle[visibleRows[i]] = i;
            // Inside an update the comparison is left to EndUpdate.
            if(updateCount == 0 && oldCount != visibleRows.Count)
                VisibleRowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        public void BeginUpdate() {
            // Only the outermost call records the count, so nested pairs raise at most one event,
            // at the outermost EndUpdate.
            if(updateCount++ == 0)
                countOnBeginUpdate = visibleRows.Count;
        }
        public void EndUpdate() {
            if(--updateCount == 0 && countOnBeginUpdate != visibleRows.Count)
                VisibleRowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        public void LockLayoutUpdate() { }
        public void UnlockLayoutUpdate() { }
        public void UpdateUnboundColumns() { }
        public void ResetGroupSummaries() { }
        public void ResetTotalSummaries() { }
        public void ResetSelection() {
            SelectedRowHandle = InvalidRow;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region rows
        /// <summary>
        /// Group 0 is -1 and group 1 is -2, so group handles never collide with data handles, which
        /// start at 0.
        /// </summary>
        static int GroupHandle(int groupIndex) => -(groupIndex + 1);
        Group GetGroup(int rowHandle) {
            // Inverts GroupHandle: handle -3 gives index 2; a handle that names no existing group
            // gives null.
            var index = -rowHandle - 1;
            return rowHandle < 0 && rowHandle != InvalidRow && index < groups.Count ? groups[index] : null;
        }
        bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Length;
        public bool IsGroupRow(int rowHandle) => GetGroup(rowHandle) != null;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? source[rows[rowHandle]] : null;
        public int GetRowHandle(int sourceRowIndex) => rowHandleBySourceIndex.TryGetValue(sourceRowIndex, out var handle) ? handle : InvalidRow;
        /// <summary>
        /// Data rows sit one level below their header when grouped; headers and ungrouped rows are
        /// level 0.
        /// </summary>
        public int GetRowLevel(int rowHandle) => IsDataRow(rowHandle) && groups.Count > 0 ? 1 : 0;
        public int GetRowHandleByVisibleIndex(int visibleIndex) => visibleIndex >= 0 && visibleIndex < visibleRows.Count ? visibleRows[visibleIndex] : InvalidRow;
        /// <summary>
        /// Also -1 for rows hidden in a collapsed group and for filtered-out rows.
        /// </summary>
        public int GetVisibleIndexByRowHandle(int rowHandle) => visibleIndexByRowHandle.TryGetValue(rowHandle, out var index) ? index : -1;
        public int GetSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : -1;
        public object GetRowBySourceIndex(int sourceRowIndex) => sourceRowIndex >= 0 && sourceRowIndex < source.Count ? source[sourceRowIndex] : null;
        public int GetParentRowHandle(int rowHandle) {
            if(!IsDataRow(rowHandle)) return InvalidRow;
            // Linear search for the group whose handle range holds the row; without groups the
            // result is InvalidRow.
            var index = groups.FindIndex(x => rowHandle >= x.Start && rowHandle < x.Start + x.Count);
            return index < 0 ? InvalidRow : GroupHandle(index);
        }
        public int GetChildRowCount(int groupRowHandle) => GetGroup(groupRowHandle)?.Count ?? 0;
        public int GetChildRowHandle(int groupRowHandle, int childIndex) {
            var group = GetGroup(groupRowHandle);
            return group != null && childIndex >= 0 && childIndex < group.Count ? group.Start + childIndex : InvalidRow;
        }
        public object GetGroupRowValue(int rowHandle) => GetGroup(rowHandle)?.Value;
        public string GetGroupDisplayValue(int rowHandle, out object groupRowValue) {
            groupRowValue = GetGroupRowValue(rowHandle);
            return owner.GetDisplayText(groupRowValue, rowHandle, GroupColumn?.FieldName);
        }
        /// <summary>
        /// False for any handle that is not a group.
        /// </summary>
        public bool IsGroupCollapsed(int groupRowHandle) => GetGroup(groupRowHandle) is Group group && !group.Expanded;
        public void ExpandGroupRow(int rowHandle) => SetExpanded(GetGroup(rowHandle), true);
        public void CollapseGroupRow(int rowHandle) => SetExpanded(GetGroup(rowHandle), false);
        public void ExpandAllGroups() {
            // Every group changes before a single rebuild, so the count event fires at most once.
            groups.ForEach(x => SetExpandedCore(x, true));
            UpdateVisibleRows();
        }
        public void CollapseAllGroups() {
            groups.ForEach(x => SetExpandedCore(x, false));
            UpdateVisibleRows();
        }
        void SetExpanded(Group group, bool expanded) {
            if(group == null) return;
            SetExpandedCore(group, expanded);
            UpdateVisibleRows();
        }
        void SetExpandedCore(Group group, bool expanded) {
            group.Expanded = expanded;
            // Also remembers the state by value, so the group keeps it after the next
            // recalculation.
            groupExpandedStates[Key(group.Value)] = expanded;
        }
        /// <summary>
        /// Scans in handle order, including rows of collapsed groups, and returns the first match;
        /// filtered-out items are never found.
        /// </summary>
        public int FindRow(Predicate<object> predicate) {
            for(int i = 0; i < rows.Length; i++)
                if(predicate(source[rows[i]]))
                    return i;
            return InvalidRow;
        }
        /// <summary>
        /// An item not in the source gives IndexOf -1, which has no handle and so yields
        /// InvalidRow; matching uses the list's own equality.
        /// </summary>
        public int FindRow(object row) => GetRowHandle(source.IndexOf(row));
        /// <summary>
        /// Matches by Equals on boxed values, so an int field holding 1 does not match a long 1.
        /// </summary>
        public int FindRowByValue(string fieldName, object value) => FindRow(x => Equals(GetFieldValue(x, fieldName), value));
        /// <summary>
        /// Deleting and moving change the source list itself; an observable list reports the
        /// change back, any other one is recalculated here.
        /// </summary>
        public void DeleteRow(int rowHandle) {
            if(!IsDataRow(rowHandle)) return;
            // Removes by the row's source index, not by its handle.
            source.RemoveAt(rows[rowHandle]);
            if(observedSource == null)
                RefreshData();
        }
        public void MoveRow(int sourceRowHandle, int targetRowHandle, Dictionary<string, object> sortColumnValues) {
            if(!IsDataRow(sourceRowHandle) || !IsDataRow(targetRowHandle)) return;
            var item = source[rows[sourceRowHandle]];
            // Writing the sort column values first makes the item order by its new values once the
            // source is recalculated.
            if(sortColumnValues != null)
                foreach(var pair in sortColumnValues)
                    SetFieldValue(item, pair.Key, pair.Value);
            // The target's source index is read before the removal, and the item goes to that
            // index of the shortened list.
            var targetIndex = rows[targetRowHandle];
            source.RemoveAt(rows[sourceRowHandle]);
            source.Insert(targetIndex, item);
            if(observedSource == null)
                RefreshData();
        }
        #endregion

        #region values
        /// <summary>
        /// The T of an IEnumerable&lt;T&gt; the source implements, unless that is object; else the
        /// first item's type; null for an empty untyped list. Worked out on every read.
        /// </summary>
        Type ItemType {
            get {
                var type = DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(source.GetType(), typeof(IEnumerable<>));
                return type != null && type != typeof(object) ? type : source.Count > 0 ? source[0]?.GetType() : null;
            }
        }
        public DataColumnInfo GetDataColumnInfo(string fieldName) {
            // Null for an empty field name or when the item type has no public instance property
            // of that name.
            var property = string.IsNullOrEmpty(fieldName) ? null : ItemType?.GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance);
            return property == null ? null : new DataColumnInfo(property.Name, property.PropertyType);
        }
        public object GetCellValue(int rowHandle, string fieldName) => GetFieldValue(GetRow(rowHandle), fieldName);
        /// <summary>
        /// Returns null on success, else the error text; for a TargetInvocationException that is
        /// the message of the setter's own exception. A non-data handle or a missing or read-only
        /// property changes nothing and also returns null.
        /// </summary>
        public string SetCellValue(int rowHandle, string fieldName, object value) {
            try {
                SetFieldValue(GetRow(rowHandle), fieldName, value);
                return null;
            } catch(Exception e) when(e is ArgumentException || e is InvalidCastException || e is TargetInvocationException) {
                return e.InnerException?.Message ?? e.Message;
            }
        }
        public bool CanGetFieldValue(int rowHandle, string fieldName) => GetRow(rowHandle)?.GetType().GetProperty(fieldName) != null;
        /// <summary>
        /// Only items that implement IEditableObject take part in edit transactions; other items
        /// ignore these calls.
        /// </summary>
        public void BeginRowEdit(int rowHandle) => (GetRow(rowHandle) as IEditableObject)?.BeginEdit();
        public void EndRowEdit(int rowHandle) => (GetRow(rowHandle) as IEditableObject)?.EndEdit();
        public void EndCurrentRowEdit() => EndRowEdit(SelectedRowHandle);
        static object GetFieldValue(object item, string fieldName) {
            // Unknown fields give null rather than an exception.
            if(item == null || string.IsNullOrEmpty(fieldName)) return null;
            return item.GetType().GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance)?.GetValue(item);
        }
        static void SetFieldValue(object item, string fieldName, object value) {
            var property = item?.GetType().GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance);
            // Missing and read-only properties are skipped without error; the value goes through
            // CorrectFilterValueType with the property type before it is set, and a throwing
            // setter surfaces as TargetInvocationException.
            if(property == null || !property.CanWrite) return;
            property.SetValue(item, DevExpress.Data.Helpers.FilterHelperBase.CorrectFilterValueType(property.PropertyType, value));
        }
        #endregion

        #region summaries and filter values
        /// <summary>
        /// The summary type maps to SummaryItemType by numeric value; null arguments make the total
        /// run over the current rows.
        /// </summary>
        public object GetTotalSummaryValue(IDataGrid.ITotalSummary summary) => GetSummaryValue(summary.FieldName, (SummaryItemType)(int)summary.Type, null, summary.IgnoreNullValues);
        public object GetGroupSummaryValue(int groupRowHandle, int index) => null;
        public IReadOnlyList<DataSummary> GetGroupSummaries(int groupRowHandle) => Array.Empty<DataSummary>();
        /// <summary>
        /// Sum, Min, Max, Count and Average of a field over the items that fit the arguments.
        /// </summary>
        public object GetSummaryValue(string propertyName, SummaryItemType summaryType, ColumnValuesArguments args, bool ignoreNulls = true) {
            // Values 2, null and 4 with ignoreNulls on give Count 2, Min 2, Max 4, Sum 6 and
            // Average 3. Min, Max and Average of no values give null, Sum gives 0, and other
            // summary types give null. Sum and Average convert each value to decimal with the
            // invariant culture.
            var values = Items(args).Select(x => GetFieldValue(x, propertyName)).Where(x => !ignoreNulls || x != null).ToList();
            switch(summaryType) {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min(ValueComparer.Instance);
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max(ValueComparer.Instance);
                case SummaryItemType.Sum: return values.Sum(x => Convert.ToDecimal(x, CultureInfo.InvariantCulture));
                case SummaryItemType.Average: return values.Count == 0 ? null : values.Average(x => Convert.ToDecimal(x, CultureInfo.InvariantCulture));
            }
            return null;
        }
        public Task<UniqueValues> GetUniqueColumnValuesWithCounts(string propertyName, ColumnValuesArguments args, bool includeCounts, bool allowThrottle) {
            // Values are grouped with null under DBNull.Value, then ordered by ValueComparer with
            // null first: b, a, b, null give null, a, b with counts 1, 1, 2.
            var values = Items(args).Select(x => GetFieldValue(x, propertyName))
                .GroupBy(Key, new GroupValueComparer())
                .OrderBy(x => x.First(), ValueComparer.Instance).ToList();
            // The task is already completed when it is returned.
            return Task.FromResult(new UniqueValues(values.Select(x => x.First()).ToArray(), includeCounts ? values.Select(x => x.Count()).ToArray() : null));
        }
        /// <summary>
        /// The items that fit the arguments' filter; without arguments, the rows shown now.
        /// </summary>
        IEnumerable<object> Items(ColumnValuesArguments args) {
            // Without arguments these are the current rows in handle order; with arguments the
            // whole source is checked against the arguments' filter only, so the view's own filter
            // and custom row filter do not apply.
            if(args == null)
                return rows.Select(x => source[x]);
            return source.Cast<object>().Where(item => args.Filter is null || args.Filter.Fit(fieldName => GetFieldValue(item, fieldName)));
        }
        #endregion

        /// <summary>
        /// Maps null to DBNull.Value, since Dictionary keys cannot be null.
        /// </summary>
        static object Key(object value) => value ?? DBNull.Value;
        class GroupValueComparer : IEqualityComparer<object> {
            /// <summary>
            /// Equality by object.Equals, so boxed numbers of one type match by value; null hashes
            /// to 0.
            /// </summary>
            bool IEqualityComparer<object>.Equals(object x, object y) => Equals(x, y);
            int IEqualityComparer<object>.GetHashCode(object obj) => obj?.GetHashCode() ?? 0;
        }
        /// <summary>
        /// Nulls first; values of one comparable type by their own order; text by the current
        /// culture; anything else by its text.
        /// </summary>
        class ValueComparer : IComparer<object> {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y) {
                // DBNull counts as null, and two nulls are equal.
                if(x == null || x == DBNull.Value) return y == null || y == DBNull.Value ? 0 : -1;
                if(y == null || y == DBNull.Value) return 1;
                if(x is string sx && y is string sy) return string.Compare(sx, sy, StringComparison.CurrentCulture);
                if(x.GetType() == y.GetType() && x is IComparable comparable) return comparable.CompareTo(y);
                // Values of different types compare as text: 2 and "10" order as "10" before "2".
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }
}
