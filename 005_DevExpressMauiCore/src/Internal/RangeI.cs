/*
 * Integer counterpart of the double range: the constructor orders the bounds, Int32.MinValue for
 * both bounds marks the invalid range, and equality compares both bounds.
 */
using System;
namespace DevExpress.Maui.Core.Internal {
	public struct RangeI {
		public static RangeI Zero { get { return new RangeI(0, 0); } }
		public static RangeI Invalid { get { return new RangeI(Int32.MinValue, Int32.MinValue); } }
		readonly int min, max;

		public static bool operator ==(RangeI a, RangeI b) => a.Equals(b);
		public static bool operator !=(RangeI a, RangeI b) => !(a == b);

		public int Min { get { return min; } }
		public int Max { get { return max; } }
		public bool IsValid { get { return this != Invalid; } }
		public RangeI(int min, int max) {
			if(min > max) {
				this.min = max;
				this.max = min;
			} else {
				this.min = min;
				this.max = max;
			}
		}
		/// <summary>
		/// Both ends are inclusive: for (2, 5), values 2 through 5 pass, and an invalid range
		/// rejects every value.
		/// </summary>
		public bool IsWithin(int value) {
			if(!IsValid) return false;
			return value >= min && value <= max;
		}
		public override bool Equals(object obj) {
			if(obj == null) return false;
			if(GetType() != obj.GetType()) return false;
			var objRange = (RangeI)obj;
			return min == objRange.min &&
				max == objRange.max;
		}
		public override int GetHashCode() {
			// Equal ranges always share a hash; for (2, 5) the XOR gives 7.
			return min ^ max;
		}
		public override string ToString() {
			return IsValid ? string.Format("[RangeI: {0} - {1}]", Min, Max) : "[RangeI: Invalid]";
		}

	}
}
