using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// What an editor draws with: a property's own value where the element (or another source) sets
	/// it, else the default the appearance computes from the theme.
	/// </summary>
	public abstract class ActualAppearanceBase {
		protected ActualAppearanceBase(IAppearanceOwner owner) { Owner = owner; }
		protected IAppearanceOwner Owner { get; }
		protected virtual BindableObject Element => Owner as BindableObject;
		protected T GetValue<T>(BindableProperty property, T defaultValue) => GetValue(Element, property, defaultValue);
		protected T GetValue<T>(BindableObject source, BindableProperty property, T defaultValue) {
			if(source == null || !source.IsSet(property))
				return defaultValue;
			object value = source.GetValue(property);
			return value is T typed ? typed : defaultValue;
		}
		/// <summary>
		/// Tells the owner that a value the appearance gives has changed.
		/// </summary>
		protected void RaiseChanged() => Owner?.OnAppearanceChanged(false);
	}
}
