/*
 * Adds property change notification to derived classes, storing each value either in a dictionary
 * keyed by property name or in a backing field the caller passes by ref. Every protected SetValue
 * overload goes to Set for the dictionary or SetByRef for a field. Both compare the old and new
 * values with the default equality comparer and return false on a match. Otherwise they store the
 * value, raise PropertyChanged for that name, and then call the optional callback with nothing,
 * the old value, or the old and new values. CallerMemberName fills in the name when the call comes
 * from a property accessor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using DevExpress.Utils;

namespace DevExpress.Maui.Core {
	[Obsolete("Use DXObservableObject instead. This member is obsolete since v24.2 and may stop working in upcoming releases.")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DataContract]
	public abstract class BindableBase : INotifyPropertyChanged {
		/// <summary>
		/// One shared instance with an empty name, which by the INotifyPropertyChanged convention
		/// tells listeners that all properties may have changed.
		/// </summary>
		static readonly PropertyChangedEventArgs EmptyPropertyChangedEventArgs = new PropertyChangedEventArgs(String.Empty);
		#region INotifyPropertyChanged members
		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(PropertyChangedEventArgs e) {
			// With no subscribers, raising is a no-op.
			if(PropertyChanged != null)
				PropertyChanged(this, e);
		}
		protected void RaisePropertyChanged() {
			RaisePropertyChanged(EmptyPropertyChangedEventArgs);
		}
		protected void RaisePropertyChanged(String propertyName) {
			RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
		protected void RaisePropertiesChanged(params String[] propertyNames) {
			// A null or empty name list still raises one all-properties event instead of nothing.
			if(propertyNames == null || propertyNames.Length == 0) {
				RaisePropertyChanged(EmptyPropertyChangedEventArgs);
				return;
			}
			foreach(var property in propertyNames)
				RaisePropertyChanged(property);
		}
		#endregion
		#region property bag
		Dictionary<String, Object> _propertyBag;
		Dictionary<String, Object> PropertyBag {
			// Created on first access, so instances that only use ref-backed fields never allocate
			// the dictionary.
			get { return _propertyBag ?? (_propertyBag = new Dictionary<String, Object>()); }
		}
		T Get<T>(String p) {
			Guard.ArgumentIsNotNullOrEmpty(p, "propertyName");
			object value;
			// A name that was never set returns default(T), for example 0 for int or null for a
			// reference type.
			if(PropertyBag.TryGetValue(p, out value))
				return (T)value;
			return default(T);
		}
		bool Set<T>(String p, T value, Action changedCallback) {
			T oldvalue;
			var ret = SetCore(p, value, out oldvalue);
			if(ret && changedCallback != null) 
				changedCallback();
			return ret;
		}
		bool Set<T>(String p, T value, Action<T> changedCallback) {
			T oldvalue;
			var ret = SetCore(p, value, out oldvalue);
			if(ret && changedCallback != null) 
				changedCallback(oldvalue);
			return ret;
		}
		bool Set<T>(String p, T value, Action<T, T> changedCallback) {
			T oldvalue;
			var ret = SetCore(p, value, out oldvalue);
			if(ret && changedCallback != null) changedCallback(oldvalue, value);
			return ret;
		}
		bool SetCore<T>(String p, T value, out T oldValue) {
			Guard.ArgumentIsNotNullOrEmpty(p, "propertyName");
			oldValue = default(T);
			// The lock makes read, compare and write one step for concurrent dictionary setters.
			// The event on the next lines is raised after the lock is released, so handlers run
			// outside it.
			lock(PropertyBag) {
				object valueold;
				if(PropertyBag.TryGetValue(p, out valueold))
					oldValue = (T)valueold;
				// A missing entry compares as default(T), so setting 0 on a fresh int property
				// stores nothing, raises no event and skips the callback.
				if(CompareValues(oldValue, value)) return false;
				PropertyBag[p] = value;
			}
			RaisePropertyChanged(p);
			return true;
		}
		bool SetByRef<T>(ref T storage, T value, String p, Action changedCallback) {
			if(SetByRefCore(ref storage, value, p)) {
				if(changedCallback != null) changedCallback();
				return true;
			}
			return false;
		}
		bool SetByRef<T>(ref T storage, T value, String p, Action<T> changedCallback) {
			// The old value is captured before SetByRefCore overwrites the field, so the callback
			// receives the previous value.
			var oldvalue = storage;
			if(SetByRefCore(ref storage, value, p)) {
				if(changedCallback != null) changedCallback(oldvalue);
				return true;
			}
			return false;
		}
		bool SetByRef<T>(ref T storage, T value, String p, Action<T, T> changedCallback) {
			var oldvalue = storage;
			if(SetByRefCore(ref storage, value, p)) {
				if(changedCallback != null) changedCallback(oldvalue, value);
				return true;
			}
			return false;
		}
		bool SetByRefCore<T>(ref T storage, T value, String p) {
			Guard.ArgumentIsNotNullOrEmpty(p, "propertyName");
			if(CompareValues(storage, value)) return false;
			storage = value;
			RaisePropertyChanged(p);
			return true;
		}
		static bool CompareValues<T>(T storage, T value) {
			return EqualityComparer<T>.Default.Equals(storage, value);
		}
		protected T GetValue<T>([CallerMemberName] String propertyName = null) {
			return Get<T>(propertyName);
		}
		protected bool SetValue<T>(T value, [CallerMemberName] String propertyName = null) {
			// The (Action)null cast picks one Set overload; a bare null would match all three
			// callback types.
			return Set(propertyName, value, (Action)null);
		}
		protected bool SetValue<T>(T value, Action changedCallback, [CallerMemberName] String propertyName = null) {
			return Set(propertyName, value, changedCallback);
		}
		protected bool SetValue<T>(T value, Action<T> changedCallback, [CallerMemberName] String propertyName = null) {
			return Set(propertyName, value, changedCallback);
		}
		protected bool SetValue<T>(T value, Action<T, T> changedCallback, [CallerMemberName] String propertyName = null) {
			return Set(propertyName, value, changedCallback);
		}
		protected bool SetValue<T>(ref T storage, T value, [CallerMemberName] String propertyName = null) {
			return SetByRef(ref storage, value, propertyName, (Action)null);
		}
		protected bool SetValue<T>(ref T storage, T value, Action changedCallback, [CallerMemberName] String propertyName = null) {
			return SetByRef(ref storage, value, propertyName, changedCallback);
		}
		protected bool SetValue<T>(ref T storage, T value, Action<T> changedCallback, [CallerMemberName] String propertyName = null) {
			return SetByRef(ref storage, value, propertyName, changedCallback);
		}
		protected bool SetValue<T>(ref T storage, T value, Action<T, T> changedCallback, [CallerMemberName] String propertyName = null) {
			return SetByRef(ref storage, value, propertyName, changedCallback);
		}
		#endregion
	}
}
