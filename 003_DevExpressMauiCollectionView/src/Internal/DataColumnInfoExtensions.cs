using System;
using DevExpress.Data;

namespace DevExpress.Maui.CollectionView.Internal {
    static class DataColumnInfoExtensions {
        /// <summary>
        /// The column's value type, with Nullable unwrapped (int? gives int).
        /// </summary>
        public static Type GetDataType(this DataColumnInfo info) => Nullable.GetUnderlyingType(info.Type) ?? info.Type;
    }
}
