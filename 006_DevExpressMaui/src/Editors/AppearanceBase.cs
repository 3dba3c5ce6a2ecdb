using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// A set of look properties given as one object (TokenAppearance): any change of them raises
	/// Changed, so the control using it updates.
	/// </summary>
	public abstract class AppearanceBase : BindableObject {
		public event EventHandler Changed;
		protected static void RaiseChanged(BindableObject bindable, object oldValue, object newValue) => ((AppearanceBase)bindable).RaiseChanged();
		protected void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);
	}
	static class AppearanceRegistrarExtensions {
		/// <summary>
		/// A property whose every change runs changed (the registrar form the appearances use).
		/// </summary>
		public static BindableProperty Create<T, TValue>(this BPRegistrar<T> registrar, string name, TValue defaultValue, BindableProperty.BindingPropertyChangedDelegate changed) =>
			BindableProperty.Create(name, typeof(TValue), typeof(T), defaultValue, propertyChanged: changed);
	}
}
namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// A chip of a group changed (internal notice between a chip group and its platform view).
	/// </summary>
	internal class InternalChipChangedEventArgs : EventArgs {
		public InternalChipChangedEventArgs(Chip chip) { Chip = chip; }
		public Chip Chip { get; }
	}
}
