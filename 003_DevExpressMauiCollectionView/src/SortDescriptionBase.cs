using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// A field the collection view orders its items by. It is a logical child of the view, so its
    /// properties can be bound against the view's binding context; a change of FieldName or
    /// SortOrder regroups and resorts the items.
    /// </summary>
    public abstract class SortDescriptionBase : Element, IDataGrid.IColumn {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(SortDescriptionBase), null);
        public static readonly BindableProperty SortOrderProperty = BindableProperty.Create(nameof(SortOrder), typeof(DataSortOrder), typeof(SortDescriptionBase), DataSortOrder.Ascending);

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public DataSortOrder SortOrder { get => (DataSortOrder)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
        /// <summary>
        /// The type of the field's values in the current items; the view looks it up on every
        /// regroup.
        /// </summary>
        internal Type FieldType { get; set; }

        int IDataGrid.IColumn.SortIndex => -1;
        DataSortMode IDataGrid.IColumn.SortMode => DataSortMode.Value;
        DataGroupInterval IDataGrid.IColumn.GroupInterval => GroupIntervalCore;
        bool IDataGrid.IColumn.IsGrouped => IsGroupedCore;
        DataFilterMode IDataGrid.IColumn.FilterMode => DataFilterMode.Value;
        bool IDataGrid.IColumn.IsUnbound => false;
        UnboundDataType IDataGrid.IColumn.UnboundType => UnboundDataType.Bound;
        string IDataGrid.IColumn.UnboundExpression => null;

        private protected virtual DataGroupInterval GroupIntervalCore => DataGroupInterval.Default;
        private protected virtual bool IsGroupedCore => false;
    }
}
