/*
 * Carries the filter CriteriaOperator to handlers; the internal Set and Clear let one instance be
 * reused, and Clear resets the expression to null.
 */
#nullable disable
using DevExpress.Data.Filtering;
using System;

namespace DevExpress.Maui.Editors {
    public class FilterChangedEventArgs : EventArgs {
        public CriteriaOperator FilterExpression { get; private set; }
        internal void Set(CriteriaOperator filterExpression) {
            FilterExpression = filterExpression;
        }
        internal void Clear() {
            FilterExpression = null;
        }
    }
}
