/*
 * Row source whose GetRow takes an existing row object to reuse.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace DevExpress.Maui.Core.Internal {
    public interface IDataSourceProvider {
        int RowCount { get; }
        IDataSourceRow GetRow(int rowHandle, IDataSourceRow reuseRow);
    }
}
