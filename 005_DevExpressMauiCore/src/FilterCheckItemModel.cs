/*
 * Maps a nullable boolean filter value to and from criteria. Equal yields the compared value,
 * NotEqual yields its negation, a Not operator inverts the mapped result, and any other criteria
 * yields null. Going the other way, null builds no criteria and true or false builds an Equal
 * operator. A changed Value calls ApplyFilter through SetProperty.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	public sealed class FilterCheckItemModel : FilterCriteriaConverterModelBase<bool?> {
		bool? value;
		internal FilterCheckItemModel(FilterModelClient client, object element)
			: base(client, element, new CriteriaConverter<bool?>(
				filter => filter.Map(new BinaryOperatorMapper<bool?>(
					(name, value, type) => {
						// A non-boolean operand becomes null, and the lifted negation on NotEqual
						// keeps it null.
						var boolValue = value as bool?;
						switch(type) {
							case BinaryOperatorType.Equal:
								return boolValue;
							case BinaryOperatorType.NotEqual:
								return !boolValue;
							default:
								return default(bool?);
						}
					}),
					maperAnyOf: null,
					maperBetween: null,
					maperContains: null,
					mapperEndWith: null,
					mapperIsNull: null,
					mapperLike: null,
					new NotOperatorMapper<bool?>(x => !x),
					new FallbackMapper<bool?>((_) => default(bool?))
				), 
				(value, propertyName) => value == null ? null : new BinaryOperator(propertyName, value.Value),
				restrictions => restrictions.Allow(BinaryOperatorType.Equal))) {
		}

		public bool? Value {
			get { return value; }
			set { SetProperty(ref this.value, value, ApplyFilter, "Value"); }
		}
		internal protected override bool? CreateConverterValue() {
			// The converter receives the value after FilterModelHelper.GetEffectiveFilterValue has
			// adjusted it for the column type, not the raw Value.
			return (bool?)FilterModelHelper.GetEffectiveFilterValue(Value, Column.Type);
		}
		protected override void UpdateFromConverterValue(bool? value) {
			Value = value;
		}
	}
}
