/*
 * Event argument types for data-form handlers: one property's proposed and current values, all
 * pending values with the data object, and a generated item. Validation handlers report back
 * through the settable error members.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.Maui.DataForm {
	public class DataFormPropertyValidationEventArgs : EventArgs {
		public string PropertyName { get; }
		public object NewValue { get; }
		public object CurrentValue { get; }
		/// <summary>
		/// Only this and ErrorText are settable, so they are how a handler passes its result back.
		/// </summary>
		public bool HasError { get; set; }
		public string ErrorText { get; set; }
		public DataFormPropertyValidationEventArgs(string propertyName, object newValue, object currentValue) {
			PropertyName = propertyName;
			NewValue = newValue;
			CurrentValue = currentValue;
		}
	}
	public class DataFormValidationEventArgs : EventArgs {
		public IReadOnlyDictionary<string, object> NewValues { get; }
		public object DataObject { get; }
		public bool HasErrors { get; set; }
		public Dictionary<string, string> Errors { get; }
		public DataFormValidationEventArgs(Dictionary<string, object> values, object dataObject) {
			NewValues = values;
			DataObject = dataObject;
			// Starts empty so handlers can add entries keyed by property name; NewValues holds the
			// caller's dictionary itself, not a copy.
			Errors = new Dictionary<string, string>();
		}
	}
	public class DataFormPropertyGenerationEventArgs : EventArgs {
		public DataFormItem Item {
			get;
		}
		public DataFormPropertyGenerationEventArgs(DataFormItem item) {
			Item = item;
		}
	}
}
