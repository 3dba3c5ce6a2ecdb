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
	}
}
