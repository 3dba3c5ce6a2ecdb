/*
 * Delegate shapes for mapping a filter criteria tree into a result of type T, one per operator
 * kind, plus a fallback that gets the raw CriteriaOperator and a null case. NotOperatorMapper and
 * GroupOperatorMapper take already mapped T operands, so mapping proceeds bottom-up from leaves to
 * groups. EitherType is an internal three-state choice whose default is Default.
 */
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    internal enum EitherType {
        Default,
        Left,
        Right
    }
    public delegate T FallbackMapper<T>(CriteriaOperator filter);
    public delegate T NotOperatorMapper<T>(T operand);
    public delegate T GroupOperatorMapper<T>(T[] operands);
    public delegate T InOperatorMapper<T>(string propertyName, object[] values);
    public delegate T FunctionOperatorMapper<T>(string propertyName, object[] values, FunctionOperatorType operatorType);
    public delegate T BinaryOperatorMapper<T>(string propertyName, object value, BinaryOperatorType operatorType);
    public delegate T BetweenOperatorMapper<T>(string propertyName, object beginValue, object endValue);
    public delegate T UnaryOperatorMapper<T>(string propertyName, UnaryOperatorType operatorType);
    public delegate T NullMapper<T>();
}
