using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// An ObservableCollection whose notifications can be held back: between BeginUpdate and EndUpdate
	/// changes are made silently and EndUpdate raises one Reset.
	/// </summary>
	public class ObservableCollectionCore<T> : ObservableCollection<T> {
		int updateCount;
		bool changedWhileLocked;
		public ObservableCollectionCore() { }
		public ObservableCollectionCore(IEnumerable<T> items) : base(items) { }
		protected bool IsLockUpdate => updateCount > 0;
		public void BeginUpdate() => updateCount++;
		public void EndUpdate() {
			if(updateCount == 0 || --updateCount > 0 || !changedWhileLocked)
				return;
			changedWhileLocked = false;
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if(IsLockUpdate) {
				changedWhileLocked = true;
				return;
			}
			base.OnCollectionChanged(e);
		}
	}
	/// <summary>
	/// A generic EventArgs carrying a value's old and new state.
	/// </summary>
	public class ValueChangedEventArgs<T> : EventArgs {
		public ValueChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
		public T OldValue { get; }
		public T NewValue { get; }
	}
	public static class EmptyArray<T> {
		public static readonly T[] Instance = new T[0];
	}
	public static class MayBe {
		/// <summary>
		/// evaluator(value) when value is not null, else fallback().
		/// </summary>
		public static TResult Return<TInput, TResult>(TInput value, Func<TInput, TResult> evaluator, Func<TResult> fallback) where TInput : class
			=> value != null ? evaluator(value) : fallback();
	}
	public static class SafeTypeResolver {
		public static Type GetKnownType(System.Reflection.Assembly assembly, string name) => assembly.GetType(name, false);
	}
	/// <summary>
	/// Defaults of MAUI controls that the DevExpress views copy.
	/// </summary>
	public static class Constants {
		public static class Label {
			public static double DefaultFontSize => Device.GetNamedSize(NamedSize.Default, typeof(Microsoft.Maui.Controls.Label));
			public static BindableProperty CharacterSpacingProperty => Microsoft.Maui.Controls.Label.CharacterSpacingProperty;
		}
		public const int DaysPerWeek = 7;
	}
	public static class DXExtensions {
		public static Thickness Inverse(this Thickness x) => new Thickness(x.Top, x.Left, x.Bottom, x.Right);
		public static Rect Inverse(this Rect x) => new Rect(x.Y, x.X, x.Height, x.Width);
		public static Size Inverse(this Size x) => new Size(x.Height, x.Width);
		public static double FloorByDpiOnAndroid(this double x) => DpiHelper.FloorByDpiOnAndroid(x);
		public static double RoundByDpiOnAndroid(this double x) => DpiHelper.RoundByDpiOnAndroid(x);
		public static double CeilByDpiOnAndroid(this double x) => DpiHelper.CeilByDpiOnAndroid(x);
		/// <summary>
		/// Runs the action now on the dispatcher's thread, or posts it there from another thread.
		/// </summary>
		public static void DispatchIfRequered(this IDispatcher dispatcher, Action action) {
			if(dispatcher == null || !dispatcher.IsDispatchRequired)
				action();
			else
				dispatcher.Dispatch(action);
		}
		/// <summary>
		/// The item at index; an index past the end is moved to the last item (none: index -1, null).
		/// </summary>
		public static object ElementAtOrLast(this System.Collections.IEnumerable source, ref int index) {
			var list = source.Cast<object>().ToList();
			if(list.Count == 0 || index < 0) {
				index = -1;
				return null;
			}
			if(index >= list.Count)
				index = list.Count - 1;
			return list[index];
		}
		/// <summary>
		/// Whether the item is in the sequence, with its index (or the count when it is not).
		/// </summary>
		public static bool IndexOrCount(this System.Collections.IEnumerable source, object item, out int index) =>
			source.IndexOrCount(x => Equals(x, item), out _, out index);
		public static bool IndexOrCount(this System.Collections.IEnumerable source, Func<object, bool> predicate, out object item, out int index) {
			index = 0;
			foreach(var x in source) {
				if(predicate(x)) {
					item = x;
					return true;
				}
				index++;
			}
			item = null;
			return false;
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) =>
			dictionary.TryGetValue(key, out var value) ? value : default;
	}
	/// <summary>
	/// Platform checks, from the device info.
	/// </summary>
	public static class ON {
		public static bool iOS => DeviceInfo.Current.Platform == DevicePlatform.iOS;
		public static bool Android => DeviceInfo.Current.Platform == DevicePlatform.Android;
	}
	public static class CollectionHelperExtensions {
		public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> create) {
			if(!dictionary.TryGetValue(key, out var value))
				dictionary[key] = value = create();
			return value;
		}
		public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) =>
			dictionary.TryGetValue(key, out var value) ? value : default;
		/// <summary>
		/// Whether two lists differ in count or in any item; null counts as empty.
		/// </summary>
		public static bool ListReallyChanged<T>(this IList<T> oldList, IList<T> newList) {
			int oldCount = oldList?.Count ?? 0, newCount = newList?.Count ?? 0;
			if(oldCount != newCount)
				return true;
			for(int i = 0; i < oldCount; i++)
				if(!Equals(oldList[i], newList[i]))
					return true;
			return false;
		}
		public static int DXIndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate) {
			int i = 0;
			foreach(var item in source) {
				if(predicate(item))
					return i;
				i++;
			}
			return -1;
		}
		public static NullableKeyDictionary<TKey, TValue> ToDictionaryWithNullableKey<TSource, TKey, TValue>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector)
			=> new NullableKeyDictionary<TKey, TValue>(source.Select(x => new KeyValuePair<TKey, TValue>(keySelector(x), valueSelector(x))));
	}
	/// <summary>
	/// A dictionary that also takes a null key (kept aside).
	/// </summary>
	public class NullableKeyDictionary<TKey, TValue> : Dictionary<TKey, TValue> {
		public NullableKeyDictionary(IEnumerable<KeyValuePair<TKey, TValue>> items) : base() {
			foreach(var item in items)
				if(item.Key != null)
					this[item.Key] = item.Value;
				else
					nullValue = (true, item.Value);
		}
		(bool has, TValue value) nullValue;
		public new TValue GetValueOrDefault(TKey key) => key == null ? nullValue.value : (TryGetValue(key, out var v) ? v : default);
	}
}
namespace DevExpress.Maui.Mvvm {
	public static class EnumerableExtensions {
		public static IEnumerable<T> Yield<T>(this T item) {
			yield return item;
		}
	}
}
