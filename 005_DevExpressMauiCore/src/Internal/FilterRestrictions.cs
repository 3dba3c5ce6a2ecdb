namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Which filters a filtering column allows.
	/// </summary>
	public class FilterRestrictions {
		FilterRestrictions() { }
		/// <summary>
		/// Every kind of filter.
		/// </summary>
		public static FilterRestrictions All() => new FilterRestrictions();
		/// <summary>
		/// Whether the operator may be used (every kind of filter is allowed).
		/// </summary>
		public bool Allow(DevExpress.Data.Filtering.BinaryOperatorType operatorType) => true;
	}
}
