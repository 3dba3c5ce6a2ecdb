using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Data {
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public delegate void SelectionChangedEventHandler(object sender, EventArgs e);
	/// <summary>
	/// Asks the grid's handler for a custom summary value over the rows.
	/// </summary>
	public class CustomSummaryEventArgs : EventArgs {
		public string FieldName { get; set; }
		public object FieldValue { get; set; }
		public object TotalValue { get; set; }
		public bool TotalValueReady { get; set; }
	}
	/// <summary>
	/// A data column: its name and value type.
	/// </summary>
	public class DataColumnInfo {
		public DataColumnInfo(string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
	}
	public class DataColumnInfoCollection : Collection<DataColumnInfo> {
		public DataColumnInfo this[string name] => this.FirstOrDefault(x => x.Name == name);
	}
	public class GroupRowInfoCollection : List<GroupRowInfo> { }
}
namespace DevExpress.Data.Filtering {
	/// <summary>
	/// One of two values: Left or Right.
	/// </summary>
	public sealed class Either<TLeft, TRight> {
		readonly TLeft left;
		readonly TRight right;
		readonly bool isRight;
		Either(TLeft left, TRight right, bool isRight) { this.left = left; this.right = right; this.isRight = isRight; }
		public static Either<TLeft, TRight> Left(TLeft value) => new Either<TLeft, TRight>(value, default, false);
		public static Either<TLeft, TRight> Right(TRight value) => new Either<TLeft, TRight>(default, value, true);
		public bool IsRight() => isRight;
		public T Match<T>(Func<TLeft, T> onLeft, Func<TRight, T> onRight) => isRight ? onRight(right) : onLeft(left);
	}
	/// <summary>
	/// A filter value shown in a filter list, with its count of rows (null when counts are off).
	/// </summary>
	public class ValueInfo<TValue> : DevExpress.Maui.Core.Internal.DXObservableObject where TValue : class {
		TValue value;
		int? count;
		public TValue Value { get => value; set => SetProperty(ref this.value, value, nameof(Value)); }
		public int? Count { get => count; set => SetProperty(ref count, value, nameof(Count)); }
	}
}
namespace DevExpress.Data.Helpers {
	public enum ItemPropertyNotificationMode { None, Auto, Manual }
	public static class NullableHelpers {
		public static bool CanAcceptNull(Type type) => !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
	}
	public static class FilterHelperBase {
		/// <summary>
		/// Converts a filter value to the column's type where it can (e.g. "3" or 3L for an int
		/// column); a value that does not convert is returned as is.
		/// </summary>
		public static object CorrectFilterValueType(Type valueType, object value) {
			if(value == null || valueType == null)
				return value;
			var type = Nullable.GetUnderlyingType(valueType) ?? valueType;
			if(type.IsInstanceOfType(value))
				return value;
			try {
				if(type.IsEnum)
					return value is string s ? Enum.Parse(type, s) : Enum.ToObject(type, value);
				if(value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
					return Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
			} catch(Exception e) when(e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException) {
			}
			return value;
		}
	}
}
namespace DevExpress.Data.Utils {
	/// <summary>
	/// An event handler that holds its owner weakly: once the owner is collected, the next event
	/// unsubscribes the handler from the sender.
	/// </summary>
	public class WeakEventHandler<TOwner, TEventArgs, THandler> where TOwner : class {
		readonly WeakReference<TOwner> owner;
		readonly Action<TOwner, object, TEventArgs> onEventAction;
		readonly Action<WeakEventHandler<TOwner, TEventArgs, THandler>, object> onDetachAction;
		public THandler Handler { get; }
		public WeakEventHandler(TOwner owner, Action<TOwner, object, TEventArgs> onEventAction,
			Action<WeakEventHandler<TOwner, TEventArgs, THandler>, object> onDetachAction,
			Func<WeakEventHandler<TOwner, TEventArgs, THandler>, THandler> createHandlerFunction) {
			this.owner = new WeakReference<TOwner>(owner);
			this.onEventAction = onEventAction;
			this.onDetachAction = onDetachAction;
			Handler = createHandlerFunction(this);
		}
		public void OnEvent(object source, TEventArgs e) {
			if(owner.TryGetTarget(out var target))
				onEventAction(target, source, e);
			else
				onDetachAction(this, source);
		}
	}
	public static class TypeHelper {
		/// <summary>
		/// The T of the one generic interface (or the type itself) built from the given definition,
		/// e.g. string for List&lt;string&gt; and IEnumerable&lt;&gt;; null when there is none or more than one.
		/// </summary>
		public static Type GetSingleGenericArgumentType(Type type, Type genericDefinition) {
			if(type == null) return null;
			var matches = (type.IsInterface ? new[] { type }.Concat(type.GetInterfaces()) : type.GetInterfaces())
				.Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == genericDefinition)
				.Select(x => x.GetGenericArguments()[0]).Distinct().ToList();
			return matches.Count == 1 ? matches[0] : null;
		}
	}
}
