/*
 * Named filter: display text paired with its criteria operator.
 */
using DevExpress.Data.Filtering;

namespace DevExpress.Maui.Core.Internal {
    public interface IPredefinedFilter {
        string Text { get; }
        CriteriaOperator Filter { get; }
    }
}
