/*
 * Base class that gives property setters change notification through SetProperty, with event
 * arguments that also carry the old or the new value.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	public abstract class NotifyPropertyChangedObject : INotifyPropertyChanged, INotifyPropertyChanging {
		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyChangingEventHandler PropertyChanging;
		protected NotifyPropertyChangedObject() {
		}
		/// <summary>
		/// Returns false and raises nothing when the default comparer finds the values equal,
		/// including null to null. Otherwise the order is onChanging, PropertyChanging with the new
		/// value, storing, onChanged, then PropertyChanged with the old value. Handlers of the
		/// changing event therefore still read the old stored value.
		/// </summary>
		protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propName = null, Action<T, T> onChanging = null, Action<T, T> onChanged = null) {
			if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
			T oldValue = storage;
			if (onChanging != null)
				onChanging(oldValue, value);
			RaisePropertyChanging(propName, value);
			storage = value;
			if (onChanged != null)
				onChanged(oldValue, value);
			RaisePropertyChanged(propName, oldValue);
			return true;
		}
		protected void RaisePropertyChanged(string propertyName, object oldValue) {
			var handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgsEx(propertyName, oldValue));
		}
		protected void RaisePropertyChanging(string propertyName, object newValue) {
			var handler = PropertyChanging;
			if (handler != null) handler(this, new PropertyChangingEventArgsEx(propertyName, newValue));
		}
		internal class PropertyChangedEventArgsEx : PropertyChangedEventArgs {
			public PropertyChangedEventArgsEx(string propName, object oldValue) : base(propName) {
				OldValue = oldValue;
			}
			public object OldValue { get; private set; }
		}
		internal class PropertyChangingEventArgsEx : PropertyChangingEventArgs {
			public PropertyChangingEventArgsEx(string propName, object newValue) : base(propName) {
				NewValue = newValue;
			}
			public object NewValue { get; private set; }
		}
	}
}
