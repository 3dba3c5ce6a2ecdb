/*
 * Summary calculators share one protocol: Begin resets state and returns whether rows should be
 * fed, ProcessValue takes one row value, End returns a partial result, and GetFinalResult returns
 * the value shown. AccumulateValue merges a partial produced by End from another range; by default
 * it treats the partial as a plain value. Converting to decimal is left to the IToDecimalConverter
 * passed in, so culture handling stays with the caller. Empty results come back as 0 from every
 * final result.
 */
using System;
namespace DevExpress.Maui.Core.Internal {
    public abstract class SummaryCalculator {
        public abstract bool Begin();
        public abstract void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter);
        public virtual void AccumulateValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            ProcessValue(row, value, converter);
        }
        public abstract object End();
        public abstract object GetFinalResult();
    }
    /// <summary>
    /// Begin returns false, so no rows are processed, and both results are a boxed int 0.
    /// </summary>
    public class SummaryCalculatorNone : SummaryCalculator {
        public override bool Begin() {
            return false;
        }
        public override void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
        }
        public override object End() {
            return 0;
        }
        public override object GetFinalResult() {
            return 0;
        }
    }
    public class SummaryCalculatorCount : SummaryCalculator {
        long summaryValue;
        public override bool Begin() {
            summaryValue = 0;
            return true;
        }
        /// <summary>
        /// Nulls are not counted here.
        /// </summary>
        public override void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            if (value != null) summaryValue++;
        }
        /// <summary>
        /// The partial must be a boxed long, as returned by End; the cast unboxes it and adds it to
        /// the running count.
        /// </summary>
        public override void AccumulateValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            if (value != null) summaryValue += (long)value;
        }
        public override object End() {
            return summaryValue;
        }
        public override object GetFinalResult() {
            return summaryValue;
        }
    }
    public class SummaryCalculatorSum : SummaryCalculator {
        decimal summaryValue;
        public override bool Begin() {
            summaryValue = 0;
            return true;
        }
        public override void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            if (value != null) summaryValue += converter.ToDecimal(value);
        }
        public override object End() {
            return summaryValue;
        }
        public override object GetFinalResult() {
            return summaryValue;
        }
    }
    /// <summary>
    /// The partial result from End is a (sum, count) tuple, so averages from several ranges can be
    /// merged exactly. For example, partials (6, 3) and (4, 1) combine to (10, 4), giving 2.5.
    /// </summary>
    public class SummaryCalculatorAverage : SummaryCalculator {
        decimal count;
        decimal summaryValue;
        public override bool Begin() {
            summaryValue = 0;
            count = 0;
            return true;
        }
        public override void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            // Every value, including null, adds to the count, so nulls lower the average.
            ++count;
            if (value != null) summaryValue += converter.ToDecimal(value);
        }
        public override void AccumulateValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            // Anything that is not a (sum, count) tuple is ignored.
            Tuple<decimal, decimal> recalculatedValue = value as Tuple<decimal, decimal>;
            if (recalculatedValue != null) {
                summaryValue += recalculatedValue.Item1;
                count += recalculatedValue.Item2;
            }
        }
        public override object End() {
            return count > 0 ? new Tuple<decimal, decimal>(summaryValue, count)
                : new Tuple<decimal, decimal>(0, 0);
        }
        public override object GetFinalResult() {
            if (count > 0) return summaryValue / count;
            return 0;
        }
    }
    /// <summary>
    /// Keeps the current extreme as an IComparable; subclasses decide from CompareTo whether a new
    /// value replaces it.
    /// </summary>
    public abstract class SummaryCalculatorMinMax : SummaryCalculator {
        IComparable summaryValue;
        protected abstract bool ShouldAssignSummaryValue(int compareResult);

        public override bool Begin() {
            summaryValue = null;
            return true;
        }
        public override void ProcessValue(IDataSourceRow row, object value, IToDecimalConverter converter) {
            // Values that are not IComparable become null here and are skipped once an extreme
            // exists.
            var newObject = value as IComparable;
            // If the current value is still null, the next value takes its place without
            // comparison, even when that value is null.
            if (summaryValue == null) {
                summaryValue = newObject;
                return;
            }
            // The new value is compared against the current one, so a tie keeps the earlier value.
            if (newObject != null && ShouldAssignSummaryValue(newObject.CompareTo(summaryValue)))
                summaryValue = newObject;
        }
        public override object End() {
            return summaryValue;
        }
        public override object GetFinalResult() {
            // With no comparable value seen, the result is 0.
            if (summaryValue == null) return 0;
            return summaryValue;
        }
    }
    public class SummaryCalculatorMin : SummaryCalculatorMinMax {
        /// <summary>
        /// A negative comparison means the new value is smaller.
        /// </summary>
        protected override bool ShouldAssignSummaryValue(int compareResult) {
            return compareResult < 0;
        }
    }
    public class SummaryCalculatorMax : SummaryCalculatorMinMax {
        /// <summary>
        /// A positive comparison means the new value is larger.
        /// </summary>
        protected override bool ShouldAssignSummaryValue(int compareResult) {
            return compareResult > 0;
        }
    }
}
