/*
 * Maps a non-nullable boolean switch to and from criteria. Equal yields the compared value,
 * NotEqual its negation, and a Not operator inverts the mapped result; a non-boolean operand or
 * any other criteria maps to false. Only true builds an Equal operator, so false means no filter
 * at all. A changed Value calls ApplyFilter.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	public sealed class FilterSwitchItemModel : FilterCriteriaConverterModelBase<bool> {
		bool value;
		internal FilterSwitchItemModel(FilterModelClient client, object element)
			: base(client, element, new CriteriaConverter<bool>(
				filter => filter.Map(new BinaryOperatorMapper<bool>(
					(name, value, type) => {
						// A null or non-boolean operand is read as false, so NotEqual on such an
						// operand yields true.
						var boolValue = value as bool? ?? false;
						switch(type) {
							case BinaryOperatorType.Equal:
								return boolValue;
							case BinaryOperatorType.NotEqual:
								return !boolValue;
							default:
								return false;
						}
					}),
					maperAnyOf: null,
					maperBetween: null,
					maperContains: null,
					mapperEndWith: null,
					mapperIsNull: null,
					mapperLike: null,
					new NotOperatorMapper<bool>(x => !x),
					new FallbackMapper<bool>((x) => false)),
				(value, propertyName) => value ? new BinaryOperator(propertyName, value) : null,
				restrictions => restrictions.Allow(BinaryOperatorType.Equal))) {
		}

		public bool Value {
			get { return value; }
			set { SetProperty(ref this.value, value, ApplyFilter, "Value"); }
		}
		internal protected override bool CreateConverterValue() {
			// The converter receives the value after FilterModelHelper.GetEffectiveFilterValue has
			// adjusted it for the column type.
			return (bool)FilterModelHelper.GetEffectiveFilterValue(Value, Column.Type);
		}
		protected override void UpdateFromConverterValue(bool value) {
			Value = value;
		}
	}
}
