/*
 * Bundles three delegates for a typed filter editor. ToValue reads a value of type T from existing
 * criteria, ToCriteria builds criteria from a value and a property name, and CanBuildFilter checks
 * FilterRestrictions to decide whether a filter can be built.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	class CriteriaConverter<T> {
		public readonly Func<CriteriaOperator, T> ToValue;
		public readonly Func<T, string, CriteriaOperator> ToCriteria;
		public readonly Func<FilterRestrictions, bool> CanBuildFilter;
		public CriteriaConverter(Func<CriteriaOperator, T> toValue, Func<T, string, CriteriaOperator> toCriteria, Func<FilterRestrictions, bool> canBuildFilter) {
			ToValue = toValue;
			ToCriteria = toCriteria;
			CanBuildFilter = canBuildFilter;
		}
	}
}
