/*
 * DataSummary holds the settings of one summary (field, kind, null handling, display format)
 * together with a cached result and a validity flag. Changing any setting calls Reset, which
 * clears the flag, raises PropertyChanged for SummaryValue and invokes the ValueChanged callback.
 * A result is computed by choosing a SummaryCalculator from Type and running its Begin, per-row
 * ProcessValue and End steps before reading GetFinalResult. The class is also the
 * IToDecimalConverter those calculators receive, so numeric parsing rules for Sum and Average live
 * here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Globalization;


namespace DevExpress.Maui.Core.Internal {
    public interface IToDecimalConverter {
        decimal ToDecimal(object value);
    }

    public class DataSummary : IToDecimalConverter, INotifyPropertyChanged, ICloneable
#pragma warning disable DX0024 //This class is equatable
    {
#pragma warning restore DX0024 //This class is equatable
        string fieldName;
        bool ignoreNullValues;
        DataSummaryType summaryType;
        string displayFormat;
        object summaryValue;
        bool isValid;
        /// <summary>
        /// Set only while GetSummaryValueCore runs, so values stored during that call raise no
        /// change events.
        /// </summary>
        bool getValueCalling;

        /// <summary>
        /// Both start at -1 from the constructor.
        /// </summary>
        internal int RowHandleFrom { get; set; }
        internal int RowHandleTo { get; set; }
        /// <summary>
        /// Invoked by Reset after the PropertyChanged notification, on every setting change.
        /// </summary>
        public Action ValueChanged { get; set; }
        public string FieldName {
            get { return fieldName; }
            set {
                if (fieldName != value) {
                    fieldName = value;
                    Reset();
                }
            }
        }
        public bool IgnoreNullValues {
            get { return ignoreNullValues; }
            set {
                if (ignoreNullValues != value) {
                    ignoreNullValues = value;
                    Reset();
                }
            }
        }
        public DataSummaryType Type {
            get { return summaryType; }
            set {
                if (summaryType != value) {
                    summaryType = value;
                    Reset();
                }
            }
        }
        public string DisplayFormat {
            get { return displayFormat; }
            set {
                if (displayFormat != value) {
                    displayFormat = value;
                    Reset();
                }
            }
        }
        public object SummaryValue {
            get {
                Update();
                return summaryValue;
            }
            // The check compares object references, so two separately boxed equal numbers still
            // count as a change. Storing a value also marks the summary valid.
            private set {
                if (summaryValue == value) return;
                summaryValue = value;
                isValid = true;
                if (!getValueCalling) {
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("SummaryValue"));
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsValid"));
                }
            }
        }
        public bool IsValid {
            get { return isValid; }
            private set {
                if (isValid == value) return;
                isValid = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("SummaryValue"));
            }
        }
        public bool IsGroupSummary { get; set; }

        /// <summary>
        /// Returns the cache when valid; otherwise refreshes with notifications suppressed, so a
        /// caller pulling a value does not get change events it caused itself.
        /// </summary>
        public object GetSummaryValue() {
            if (IsValid) return summaryValue;
            return GetSummaryValueCore();
        }
        object GetSummaryValueCore() {
            getValueCalling = true;
            try {
                Update();
                return summaryValue;
            } catch {
                throw;
            } finally {
                getValueCalling = false;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// FieldName goes through its setter and so calls Reset, but no handlers can be attached
        /// yet, so nothing is raised.
        /// </summary>
        public DataSummary(string fieldName) {
            this.FieldName = fieldName;
            RowHandleFrom = -1;
            RowHandleTo = -1;
        }
        public DataSummary() : this(string.Empty) { }

        void Update() {
        }
        void CalculateSummaryValueCore(int from, int to) {
            SummaryValue = CalculateSummaryRange(from, to);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetSummaryValueForce(object value) {
            SummaryValue = value;
        }
        /// <summary>
        /// SummaryCalculatorNone returns false from Begin, so rows are skipped for None and Custom,
        /// yet End and GetFinalResult still run and yield 0.
        /// </summary>
        object CalculateSummaryRange(int from, int to) {
            SummaryCalculator calculator = ChooseCalculator();
            if(calculator.Begin())
                CalculateSummaryRangeCore(calculator, from, to);

            calculator.End();
            return calculator.GetFinalResult();
        }
        void CalculateSummaryRangeCore(SummaryCalculator calculator, int from, int to) {
        }
        /// <summary>
        /// With IgnoreNullValues off, nulls still reach the calculator, which matters for Average:
        /// values 2, null, 4 give 6 / 3 = 2, but with IgnoreNullValues on they give 6 / 2 = 3.
        /// </summary>
        void ProcessSummaryValue(SummaryCalculator calculator, object value, IDataSourceRow rowData) {
            if(!IgnoreNullValues || value != null)
                calculator.ProcessValue(rowData, value, this);
        }
        /// <summary>
        /// The range is inclusive, so rows 3 to 7 give 7 - 3 + 1 = 5, counted without looking at
        /// the row values; other types return false.
        /// </summary>
        bool CalculateSummaryInstant(int from, int to) {
            if (Type == DataSummaryType.Count) {
                int value = to - from + 1;
                SummaryValue = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Custom and None both get the calculator that produces 0, and any unlisted enum value
        /// falls through to it as well.
        /// </summary>
        SummaryCalculator ChooseCalculator() {
            switch (Type) {
                case DataSummaryType.Sum: return new SummaryCalculatorSum();
                case DataSummaryType.Min: return new SummaryCalculatorMin();
                case DataSummaryType.Max: return new SummaryCalculatorMax();
                case DataSummaryType.Count: return new SummaryCalculatorCount();
                case DataSummaryType.Average: return new SummaryCalculatorAverage();
                case DataSummaryType.Custom: return new SummaryCalculatorNone();
                case DataSummaryType.None: return new SummaryCalculatorNone();
            }
            return new SummaryCalculatorNone();
        }

        /// <summary>
        /// Current culture is tried first and invariant culture only if that fails; when both fail,
        /// the result is 0.
        /// </summary>
        decimal IToDecimalConverter.ToDecimal(object value) {
            decimal fResult;
            if(!TryConvertToDecimal(value, CultureInfo.CurrentCulture, out fResult))
                TryConvertToDecimal(value, CultureInfo.InvariantCulture, out fResult);
            return fResult;
        }
        /// <summary>
        /// Non-empty strings are parsed with NumberStyles.Number; everything else, including empty
        /// strings, goes through Convert.ToDecimal, so null becomes 0 and succeeds. Exceptions such
        /// as invalid casts or overflow are caught and reported as false with 0.
        /// </summary>
        bool TryConvertToDecimal(object value, IFormatProvider provider, out decimal result) {
            result = 0.0m;
            try {
                string s = value as string;
                if(!string.IsNullOrEmpty(s))
                    return decimal.TryParse(s, NumberStyles.Number, provider, out result);
                result = Convert.ToDecimal(value, provider);
                return true;
            } catch {
                result = 0.0m;
                return false;
            }
        }
        public void Reset() {
            // The field is set directly, bypassing the IsValid setter and its event.
            isValid = false;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("SummaryValue"));
            ValueChanged?.Invoke();
        }

        object ICloneable.Clone() {
            return Clone();
        }

        /// <summary>
        /// Only the field name, type, null handling and display format are copied; the cached
        /// value, row handles, IsGroupSummary and all handlers are not carried over.
        /// </summary>
        public DataSummary Clone() {
            return new DataSummary(FieldName) {
                Type = Type,
                IgnoreNullValues = IgnoreNullValues,
                IsValid = false,
                DisplayFormat = DisplayFormat,
            };
        }

    }
}
