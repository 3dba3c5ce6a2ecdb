/*
 * Declares a four-member enum; implicit values run 0 through 3 in declaration order.
 */
namespace DevExpress.Maui.Core.Internal;
public enum ValueDataKind {
	Value,
	PropertyName,
	LocalDateTimeFunction,
	Parameter
}
