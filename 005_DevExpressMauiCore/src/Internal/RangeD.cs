/*
 * Immutable closed interval of doubles whose constructor orders the bounds, so Min never exceeds
 * Max. A dedicated sentinel value marks an invalid range, and equality compares both bounds.
 */
using System;
namespace DevExpress.Maui.Core.Internal {
	public struct RangeD {
		public static RangeD Zero { get { return new RangeD(0, 0); } }
		/// <summary>
		/// IsValid compares against this sentinel, so a range built as (double.MinValue,
		/// double.MinValue) is itself treated as invalid.
		/// </summary>
		public static RangeD Invalid { get { return new RangeD(double.MinValue, double.MinValue); } }
		readonly double min, max;

		public static bool operator ==(RangeD a, RangeD b) => a.Equals(b);
		public static bool operator !=(RangeD a, RangeD b) => !(a == b);

		public double Min { get { return min; } }
		public double Max { get { return max; } }
		public bool IsValid { get { return this != Invalid; } }
		public RangeD(double min, double max) {
			// Swaps reversed bounds, e.g. new RangeD(5, 2) gives Min 2 and Max 5.
			if(min > max) {
				this.min = max;
				this.max = min;
			} else {
				this.min = min;
				this.max = max;
			}
		}
		public bool IsWithin(double value) {
			if(!IsValid) return false;
			return value >= min && value <= max;
		}
		public override bool Equals(object obj) {
			if(obj == null) return false;
			if(this.GetType() != obj.GetType()) return false;
			var objRange = (RangeD)obj;
			return min == objRange.min &&
				max == objRange.max;
		}
		public override int GetHashCode() {
			return min.GetHashCode() ^ max.GetHashCode();
		}
		public override string ToString() {
			return IsValid ? string.Format("[RangeD: {0} - {1}]", Min, Max) : "[RangeD: Invalid]";
		}
		
	}
	
}
