using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Stores a value in a field when it differs from the current one and runs the change callback;
	/// returns whether it changed.
	/// </summary>
	public static class SetPropertyHelper {
		public static bool Set<T>(ref T field, T value) {
			if(EqualityComparer<T>.Default.Equals(field, value))
				return false;
			field = value;
			return true;
		}
		public static bool Set<T>(ref T field, T value, Action onChanged) {
			if(!Set(ref field, value))
				return false;
			onChanged?.Invoke();
			return true;
		}
		public static bool Set<T>(ref T field, T value, Action<T, T> onChanged) {
			T oldValue = field;
			if(!Set(ref field, value))
				return false;
			onChanged?.Invoke(oldValue, value);
			return true;
		}
	}
	public static class SetValueExtensions {
		/// <summary>
		/// field.Set(value, onChanged) on a value-type field or property backing store.
		/// </summary>
		public static bool Set<T>(this ref T field, T value, Action onChanged) where T : struct => SetPropertyHelper.Set(ref field, value, onChanged);
		public static bool Set<T>(this ref T? field, T? value, Action onChanged) where T : struct => SetPropertyHelper.Set(ref field, value, onChanged);
	}
}
