/*
 * Defines the shared pieces of tab sizing and collection notification: a length value paired with
 * a unit, event data for tab item collection changes, and converters that turn text into header or
 * item lengths. The base converter handles "auto" and plain numbers and passes anything else to a
 * subclass's TryParse. Each length kind therefore adds only its own extra syntax.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Controls.Internal {
    public abstract class TabLength<TUnitType> {
        public double Value { get; }
        public TUnitType UnitType { get; }
        public abstract bool IsAbsolute { get; }
        public abstract bool IsAuto { get; }
        protected TabLength(double value) { }
        protected TabLength(double value, TUnitType unitType) {
            // Rejects negative and NaN values. Positive infinity passes this check.
            if(value < 0 || double.IsNaN(value))
                throw new ArgumentException("value is less than 0 or is not a number", nameof(value));
            Value = value;
            UnitType = unitType;
        }
        public override bool Equals(object obj) {
            return obj != null && obj is TabLength<TUnitType> && Equals((TabLength<TUnitType>)obj);
        }
        bool Equals(TabLength<TUnitType> other) {
            // Because double.Epsilon is the smallest positive double, this difference test passes
            // only when both values are exactly equal.
            return UnitType.Equals(other.UnitType) && Math.Abs(Value - other.Value) < double.Epsilon;
        }
        public override int GetHashCode() {
            // Combines the unit hash with the value hash. Since Equals requires an equal value and
            // unit, equal instances get equal hashes.
            return (UnitType.GetHashCode() * 397) ^ Value.GetHashCode();
        }
        public override string ToString() {
            // Value is formatted with the current culture, so 2.5 may appear as "2,5" before the
            // dot and the unit's string form.
            return string.Format("{0}.{1}", Value, UnitType);
        }
    }
    class NotifyTabItemCollectionChangedEventArgs : EventArgs {
        /// <summary>
        /// The factories fill only the fields that apply to each action. Unused indexes stay 0 and
        /// unused items stay null, and Replace sets NewIndex but leaves OldIndex at 0.
        /// </summary>
        public static NotifyTabItemCollectionChangedEventArgs AddEventArgs(int index, TabItem item) {
            return new NotifyTabItemCollectionChangedEventArgs() { Action = NotifyTabItemCollectionChangedAction.Add, NewItem = item, NewIndex = index };
        }
        public static NotifyTabItemCollectionChangedEventArgs RemoveEventArgs(int index, TabItem item) {
            return new NotifyTabItemCollectionChangedEventArgs() { Action = NotifyTabItemCollectionChangedAction.Remove, OldItem = item, OldIndex = index };
        }
        public static NotifyTabItemCollectionChangedEventArgs ReplaceEventArgs(int index, TabItem item, TabItem oldItem) {
            return new NotifyTabItemCollectionChangedEventArgs() { Action = NotifyTabItemCollectionChangedAction.Replace, NewItem = item, NewIndex = index, OldItem = oldItem };
        }
        public static NotifyTabItemCollectionChangedEventArgs ResetEventArgs() {
            return new NotifyTabItemCollectionChangedEventArgs() { Action = NotifyTabItemCollectionChangedAction.Reset };
        }
        public NotifyTabItemCollectionChangedAction Action { get; private set; }
        public TabItem NewItem { get; private set; }
        public TabItem OldItem { get; private set; }
        public int NewIndex { get; private set; }
        public int OldIndex { get; private set; }
    }
    public abstract class TabLengthBaseTypeConverter : TypeConverter {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object objectValue) {
            // The cast throws for a non-string value, and a null value is returned as null.
            var stringValue = (string)objectValue;
            if(stringValue == null)
                return null;
            stringValue = stringValue.Trim();
            if(string.Equals(stringValue, "auto", StringComparison.OrdinalIgnoreCase))
                return Auto();
            double d;
            // NumberStyles.Number with the invariant culture accepts a sign, '.' as the decimal
            // point and ',' group separators, but no exponent. So "1,000.5" becomes Fixed(1000.5),
            // while "1e3" falls through to TryParse.
            if(double.TryParse(stringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return Fixed(d);
            if(TryParse(stringValue, out var result))
                return result;
            // Reached when the text is not "auto", not a plain number and not accepted by the
            // subclass.
            throw new FormatException();
        }
        protected abstract object Auto();
        protected abstract object Fixed(double length);
        protected abstract bool TryParse(string value, out object result);
    }
    public class TabHeaderLengthConverter : TabLengthBaseTypeConverter {
        protected override object Auto() {
            return TabHeaderLength.Auto;
        }

        protected override object Fixed(double length) {
            return new TabHeaderLength(length, TabHeaderUnitType.Absolute);
        }

        /// <summary>
        /// Header lengths accept no syntax beyond "auto" and plain numbers, so anything else ends
        /// in FormatException.
        /// </summary>
        protected override bool TryParse(string value, out object result) {
            result = null;
            return false;
        }
    }
    public class TabItemLengthConverter : TabLengthBaseTypeConverter {
        protected override object Auto() {
            return TabItemLength.Auto;
        }

        protected override object Fixed(double length) {
            return new TabItemLength(length, TabItemLengthUnitType.Absolute);
        }

        protected override bool TryParse(string value, out object result) {
            // A bare "*" means one star unit.
            if(string.Equals(value, "*", StringComparison.OrdinalIgnoreCase)) {
                result = new TabItemLength(1, TabItemLengthUnitType.Star);
                return true;
            }
            double output;
            // A number followed by '*' becomes that many star units, so "2.5*" gives Star 2.5. The
            // prefix is parsed the same way as the plain-number case.
            if(value.EndsWith('*') && double.TryParse(value.AsSpan(0, value.Length - 1), NumberStyles.Number, CultureInfo.InvariantCulture, out output)) {
                result = new TabItemLength(output, TabItemLengthUnitType.Star);
                return true;
            }
            result = null;
            return false;
        }
    }
}
