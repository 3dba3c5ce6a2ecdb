/*
 * Turns an arbitrary data source object into an IList.
 */
using System.Collections;

namespace DevExpress.Maui.Core.Internal {
    public interface IListExtractionAlgorithm {
        IList Extract(object dataSource);
    }
}
