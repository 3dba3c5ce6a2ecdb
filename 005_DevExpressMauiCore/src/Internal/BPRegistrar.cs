using System;
using System.Reflection;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Creates the bindable properties of T: the property's type is read from T's CLR property of the
	/// same name (falling back to TValue), and the callbacks get the owner typed as T.
	/// </summary>
	public class BPRegistrar<T> {
		static Type TypeOf(string name, Type fallback) {
			var type = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)?.PropertyType;
			return type != null && (fallback == typeof(object) || fallback.IsAssignableFrom(type)) ? type : fallback;
		}
		static BindableProperty.BindingPropertyChangedDelegate Changed<TValue>(Action<T, TValue, TValue> changed) =>
			changed == null ? null : (b, ov, nv) => changed((T)(object)b, (TValue)ov, (TValue)nv);
		static BindableProperty.ValidateValueDelegate Validate<TValue>(Func<T, TValue, bool> validate) =>
			validate == null ? null : (b, v) => validate((T)(object)b, (TValue)v);
		static BindableProperty.CoerceValueDelegate Coerce<TValue>(Func<T, TValue, TValue> coerce) =>
			coerce == null ? null : (b, v) => coerce((T)(object)b, (TValue)v);

		[System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
		public BindableProperty Create<TValue>(string name, TValue defaultValue = default, Action<T, TValue, TValue> propertyChanged = null,
			Func<T, TValue, TValue> coerceValue = null, Func<T, TValue, bool> validateValue = null, BindingMode mode = BindingMode.OneWay) =>
			BindableProperty.Create(name, TypeOf(name, typeof(TValue)), typeof(T), defaultValue, mode, Validate(validateValue), Changed(propertyChanged), null, Coerce(coerceValue));
		public BindableProperty Create<TValue>(string name, TValue defaultValue, BindingMode bindingMode, Action<T, TValue, TValue> propertyChanged = null) =>
			Create(name, defaultValue, propertyChanged, null, null, bindingMode);
		public BindableProperty Create<TValue>(string name, BindingMode bindingMode) => Create<TValue>(name, default, null, null, null, bindingMode);
		/// <summary>
		/// For a default of null: old and new values reach the callback as dynamic, so it may pass them
		/// on to a method taking the property's own type.
		/// </summary>
		public BindableProperty Create(string name, object defaultValue, Action<T, dynamic, dynamic> propertyChanged = null,
			Func<T, object, object> coerceValue = null, Func<T, object, bool> validateValue = null, BindingMode mode = BindingMode.OneWay) =>
			BindableProperty.Create(name, TypeOf(name, typeof(object)), typeof(T), defaultValue, mode, Validate(validateValue),
				propertyChanged == null ? null : (b, ov, nv) => propertyChanged((T)(object)b, ov, nv), null, Coerce(coerceValue));
		public BindablePropertyKey CreateReadOnly<TValue>(string name, TValue defaultValue = default, Action<T, TValue, TValue> propertyChanged = null, BindingMode mode = BindingMode.OneWayToSource) =>
			BindableProperty.CreateReadOnly(name, TypeOf(name, typeof(TValue)), typeof(T), defaultValue, mode, null, Changed(propertyChanged));
		/// <summary>
		/// An attached property named after its getter ("GetTag" gives "Tag").
		/// </summary>
		public BindableProperty CreateAttached<TTarget, TValue>(string getterName, TValue defaultValue = default, Action<TTarget, TValue, TValue> propertyChanged = null,
			Func<TTarget, TValue, bool> validateValue = null, Func<TTarget, TValue, TValue> coerceValue = null, BindingMode mode = BindingMode.OneWay) where TTarget : BindableObject {
			string name = getterName.StartsWith("Get", StringComparison.Ordinal) ? getterName.Substring(3) : getterName;
			return BindableProperty.CreateAttached(name, typeof(TValue), typeof(T), defaultValue, mode,
				validateValue == null ? null : (b, v) => validateValue((TTarget)b, (TValue)v),
				propertyChanged == null ? null : (b, ov, nv) => propertyChanged((TTarget)b, (TValue)ov, (TValue)nv), null,
				coerceValue == null ? null : (b, v) => coerceValue((TTarget)b, (TValue)v));
		}
	}
}
