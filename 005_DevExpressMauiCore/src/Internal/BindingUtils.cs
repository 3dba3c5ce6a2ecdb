/*
 * Offers one shared instance through which bindable properties are created, taking the declaring
 * and value types from the generic arguments and passing every other argument unchanged to
 * BindableProperty.Create.
 */
namespace DevExpress.Maui.Core.Internal {
	public class BindingUtils {
		/// <summary>
		/// Created once, when the class is first used; the class keeps no other state, so all
		/// callers can share it.
		/// </summary>
		public static BindingUtils Instance { get; } = new BindingUtils();
		/// <summary>
		/// A bindable property of TOwner (callbacks in BindableProperty.Create's order).
		/// </summary>
		public BindableProperty CreateBindableProperty<TOwner, TValue>(string name, TValue defaultValue, BindingMode mode = BindingMode.OneWay,
			BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null,
			BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CoerceValueDelegate coerceValue = null,
			BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
			// The property's type is typeof(TValue) and its declaring type is typeof(TOwner).
			return BindableProperty.Create(name, typeof(TValue), typeof(TOwner), defaultValue, mode, validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);
		}
	}
}
