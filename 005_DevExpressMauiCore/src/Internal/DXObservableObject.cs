/*
 * SetProperty compares values with the type's default equality comparer, so setting an equal value
 * changes nothing, runs no callback and returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// INotifyPropertyChanged with SetProperty: a changed value is stored, the callback runs, then
	/// PropertyChanged is raised.
	/// </summary>
	public abstract class DXObservableObject : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills propertyName with the calling member's name when the caller
		/// leaves it out.
		/// </summary>
		protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null) => SetProperty(ref field, value, null, propertyName);
		/// <summary>
		/// The callback runs after the field holds the new value but before PropertyChanged, so
		/// handlers see whatever the callback updated.
		/// </summary>
		protected bool SetProperty<T>(ref T field, T value, Action onChanged, [CallerMemberName] string propertyName = null) {
			if(EqualityComparer<T>.Default.Equals(field, value))
				return false;
			field = value;
			onChanged?.Invoke();
			RaisePropertyChanged(propertyName);
			return true;
		}
	}
}
