/*
 * Data engine behind a grid: it takes a data source and filter, groups and sorts by the grid's
 * columns, and answers row, cell, group and summary queries. Rows are addressed three ways, by row
 * handle, visible index and source row index, and the Get...By... members convert between them.
 * Edits go through row edit calls and SetCellValue, and bulk changes are bracketed by update and
 * layout locks. Listeners learn of visible row count and selection changes through the two events.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Data.ODataLinq.Helpers;

namespace DevExpress.Maui.Core.Internal;
public interface IDataGridDataProvider {
    bool IsSorted { get; }
    bool IsGrouped { get; }
    int GroupRowCount { get; }
    int VisibleRowCount { get; }
    bool AutoExpandAllGroups { get; set; }
    int SelectedRowHandle { get; set; }
    DataColumnInfoCollection DataColumns { get; }
    GroupRowInfoCollection GroupInfo { get; }
    void SetDataSource(object dataSource, bool allowLiveDataShaping);
    /// <summary>
    /// isActive lets a filter be kept while switched off.
    /// </summary>
    void SetFilter(CriteriaOperator actualFilterExpression, bool isActive);
    void UpdateUnboundColumns();
    void ResetGroupSummaries();
    void ResetTotalSummaries();
    void ResetSelection();
    void DeleteRow(int rowHandle);
    void MoveRow(int sourceRowHandle, int targetRowHandle, Dictionary<string, object> sortColumnValues);
    /// <summary>
    /// Takes IDataGrid columns, whose SortIndex, SortOrder, GroupInterval and IsGrouped settings
    /// describe the requested order and grouping.
    /// </summary>
    void GroupAndSortData(IEnumerable<IDataGrid.IColumn> sortColumns);
    void RefreshData();
    void RefreshRow(int rowHandle);
    /// <summary>
    /// BeginUpdate/EndUpdate and LockLayoutUpdate/UnlockLayoutUpdate are pairs; call each in
    /// matching pairs, for example in try/finally, so a throw between them does not leave a lock
    /// open.
    /// </summary>
    void BeginUpdate();
    void EndUpdate();
    void LockLayoutUpdate();
    void UnlockLayoutUpdate();
    /// <summary>
    /// Row handles map to items here; GetRowHandle and GetSourceRowIndex convert between handles
    /// and positions in the data source.
    /// </summary>
    object GetRow(int rowHandle);
    int GetRowHandle(int sourceRowIndex);
    int GetRowLevel(int rowHandle);
    int GetRowHandleByVisibleIndex(int visibleIndex);
    int GetVisibleIndexByRowHandle(int rowHandle);
    int GetSourceRowIndex(int rowHandle);
    object GetRowBySourceIndex(int sourceRowIndex);
    int GetParentRowHandle(int rowHandle);
    /// <summary>
    /// Child access takes a group row handle and a zero-based child index.
    /// </summary>
    int GetChildRowCount(int groupRowHandle);
    int GetChildRowHandle(int groupRowHandle, int childIndex);
    object GetCellValue(int rowHandle, string fieldName);
    object GetGroupRowValue(int rowHandle);
    DataColumnInfo GetDataColumnInfo(string fieldName);
    bool IsGroupRow(int rowHandle);
    bool IsGroupCollapsed(int groupRowHandle);
    void ExpandGroupRow(int rowHandle);
    void CollapseGroupRow(int rowHandle);
    void ExpandAllGroups();
    void CollapseAllGroups();
    int FindRow(Predicate<object> predicate);
    int FindRow(object row);
    int FindRowByValue(string fieldName, object value);
    string SetCellValue(int rowHandle, string fieldName, object value);
    bool CanGetFieldValue(int rowHandle, string fieldName);
    void BeginRowEdit(int rowHandle);
    void EndCurrentRowEdit();
    void EndRowEdit(int rowHandle);
    object GetTotalSummaryValue(IDataGrid.ITotalSummary summary);
    object GetGroupSummaryValue(int groupRowHandle, int index);
    IReadOnlyList<DataSummary> GetGroupSummaries(int groupRowHandle);
    /// <summary>
    /// ignoreNulls defaults to true, so callers must pass false to count null values in the
    /// summary.
    /// </summary>
    object GetSummaryValue(string propertyName, SummaryItemType summaryType, ColumnValuesArguments args, bool ignoreNulls = true);
    /// <summary>
    /// Asynchronous; includeCounts asks for per-value counts and allowThrottle permits the load to
    /// be throttled.
    /// </summary>
    System.Threading.Tasks.Task<UniqueValues> GetUniqueColumnValuesWithCounts(string propertyName, ColumnValuesArguments args, bool includeCounts, bool allowThrottle);
    /// <summary>
    /// Returns display text and passes the raw group value back through the out parameter.
    /// </summary>
    string GetGroupDisplayValue(int rowHandle, out object groupRowValue);

    event EventHandler VisibleRowCountChanged;
    event SelectionChangedEventHandler SelectionChanged;
}
