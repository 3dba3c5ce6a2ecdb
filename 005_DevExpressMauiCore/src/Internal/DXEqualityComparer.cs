/*
 * Adapts a pair of delegates into an IEqualityComparer, so equality and hashing can be supplied
 * inline.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Core.Internal {
	class DXEqualityComparer<T> : IEqualityComparer<T> {
		private readonly Func<T, T, bool> compare;
		private readonly Func<T, int> getHashCode;
		/// <summary>
		/// Values that the compare delegate calls equal must get equal hash codes.
		/// </summary>
		public DXEqualityComparer(Func<T, T, bool> compare, Func<T, int> getHashCode) {
			this.compare = compare;
			this.getHashCode = getHashCode;
		}
		bool IEqualityComparer<T>.Equals(T x, T y) { return compare(x, y); }
		int IEqualityComparer<T>.GetHashCode(T obj) { return getHashCode(obj); }
	}
}
