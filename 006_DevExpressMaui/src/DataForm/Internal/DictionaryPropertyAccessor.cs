/*
 * Reads and writes a named entry of an IDictionary<string, object> as if it were a property. A
 * missing key or a non-dictionary object reads as null or default. SetValue only overwrites keys
 * that already exist and never adds one. PropertyType is null because entry types aren't fixed.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.DataForm.Internal {
	internal class DictionaryPropertyAccessor : PropertyAccessor {
		public DictionaryPropertyAccessor(string propertyName) : base(typeof(IDictionary<string, object>), propertyName) {
		}
		public override Type PropertyType => null;

		public override object GetValue(object obj) {
			if(obj is IDictionary<string, object> dictionary && dictionary.TryGetValue(PropertyName, out var result)) {
				return result;
			}
			return null;
		}
		public override T GetValueGeneric<T>(object obj) {
			if(obj is IDictionary<string, object> dictionary && dictionary.TryGetValue(PropertyName, out var result)) {
				// A stored value that isn't a T makes this cast throw.
				return (T)result;
			}
			return default(T);
		}
		public override void SetValue(object obj, object value) {
			if(obj is IDictionary<string, object> dictionary && dictionary.ContainsKey(PropertyName)) {
				dictionary[PropertyName] = value;
			}
		}
	}
}
