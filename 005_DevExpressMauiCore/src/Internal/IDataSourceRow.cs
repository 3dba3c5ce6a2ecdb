/*
 * One data row: RowHandle is settable, and fields are read untyped, typed or probed, and written
 * by name.
 */
using DevExpress.Data;

namespace DevExpress.Maui.Core.Internal {
    public interface IDataSourceRow {
        int RowHandle { get; set; }
        object DataObject { get; }
        string SetFieldValue(string fieldName, object value);
        object GetFieldValue(string fieldName);
        bool CanGetFieldValue(string fieldName);
        T GetFieldValueGeneric<T>(string fieldName);
    }
}
