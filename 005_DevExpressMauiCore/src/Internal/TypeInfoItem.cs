/*
 * Caches reflection work for one type. Member accessors are built on first use and stored by name,
 * the constructor and default-value helpers are built on first request, and the
 * PropertyDescriptorCollection is read once in the constructor. The member Get and Set methods
 * throw ArgumentException when no accessor can be built for a name. The Try methods return false
 * in that case, and also return false when the actual read or write throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.Maui.Core.Internal {
	class TypeInfoItem {
		public TypeInfoItem(Type componentType) {
			ComponentType = componentType;
			// These descriptors are passed to PropertyInfoItem.Create; looking up a missing name
			// in the collection yields null.
			PropertyDescriptors = TypeDescriptor.GetProperties(componentType);
		}
		public Type ComponentType { get; private set; }
		Dictionary<string, FieldInfoItem> Fields { get; set; }
		Dictionary<string, IPropertyInfoItem> Properties { get; set; }
		PropertyDescriptorCollection PropertyDescriptors { get; set; }
		DefaultInfoItem DefaultInfoItem { get; set; }
		/// <summary>
		/// Each helper stays null until first needed, so a type used only for property access never
		/// builds constructor or default-value data.
		/// </summary>
		ConstructorInfoItem ConstructorInfoItem { get; set; }
		public object CreateInstance() {
			if(ConstructorInfoItem == null) ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return ConstructorInfoItem.CreateInstance();
		}
		public object CreateInstance(object arg) {
			if(ConstructorInfoItem == null) ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return ConstructorInfoItem.CreateInstance(arg);
		}
		public object CreateInstance(object arg1, object arg2) {
			if(ConstructorInfoItem == null) ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return ConstructorInfoItem.CreateInstance(arg1, arg2);
		}
		public object GetFieldValue(object component, string fieldName) {
			if(Fields == null) Fields = new Dictionary<string, FieldInfoItem>();
			var item = Fields.Get(fieldName);
			if(item == null) {
				item = FieldInfoItem.Create(ComponentType, fieldName);
				// A name with no matching field throws here and nothing is cached, so a later call
				// repeats the lookup.
				if(item == null) throw new ArgumentException("Invalid field name.");
				Fields[fieldName] = item;
			}
			return item.GetValue(component);
		}
		public bool TryGetFieldValue(object component, string fieldName, out object fieldValue) {
			if(Fields == null) Fields = new Dictionary<string, FieldInfoItem>();
			var item = Fields.Get(fieldName);
			if(item == null) {
				item = FieldInfoItem.Create(ComponentType, fieldName);
				if(item == null) {
					fieldValue = null;
					return false;
				}
				Fields[fieldName] = item;
			}
			try {
				fieldValue = item.GetValue(component);
			}
			catch {
				fieldValue = null;
				return false;
			}
			return true;
		}
		public object GetPropertyValue(object component, string propertyName) {
			if (Properties == null) Properties = new Dictionary<string, IPropertyInfoItem>();
			var item = Properties.Get(propertyName);
			if (item == null) {
				// Dotted names such as Address.City go to ComplexPropertyInfoItem, which is built
				// from this component instance. The result is still cached under the name for
				// every later component of this type.
				if (propertyName.Contains('.'))
					item = ComplexPropertyInfoItem.Create(component, propertyName);
				else 
					item = PropertyInfoItem.Create(ComponentType, propertyName, PropertyDescriptors[propertyName]);
				if (item == null) throw new ArgumentException("Invalid property name.");
				Properties[propertyName] = item;
			}
			return item.GetValue(component);
		}
		public void SetPropertyValue(object component, string propertyName, object value) {
			if (Properties == null) Properties = new Dictionary<string, IPropertyInfoItem>();
			var item = Properties.Get(propertyName);
			if (item == null) {
				if (propertyName.Contains('.'))
					item = ComplexPropertyInfoItem.Create(component, propertyName);
				else
					item = PropertyInfoItem.Create(ComponentType, propertyName, PropertyDescriptors[propertyName]);
				if (item == null) throw new ArgumentException("Invalid property name.");
				Properties[propertyName] = item;
			}
			item.SetValue(component, value);
		}
		public bool TryGetPropertyValue(object component, string propertyName, out object propertyValue) {
			if(Properties == null) Properties = new Dictionary<string, IPropertyInfoItem>();
			var item = Properties.Get(propertyName);
			if(item == null) {
				if (propertyName.Contains('.'))
					item = ComplexPropertyInfoItem.Create(component, propertyName);
				else
					item = PropertyInfoItem.Create(ComponentType, propertyName, PropertyDescriptors[propertyName]);
				// Exceptions thrown while building the accessor are not caught; only a null
				// accessor or a failing read turns into false.
				if (item == null) {
					propertyValue = null;
					return false;
				}
				Properties[propertyName] = item;
			}
			// The accessor stays cached even when this read fails, so the next call skips the
			// lookup.
			try {
				propertyValue = item.GetValue(component);
			}
			catch {
				propertyValue = null;
				return false;
			}
			return true;
		}
		public bool TrySetPropertyValue(object component, string propertyName, object value) {
			if(Properties == null) Properties = new Dictionary<string, IPropertyInfoItem>();
			var item = Properties.Get(propertyName);
			if(item == null) {
				if (propertyName.Contains('.'))
					item = ComplexPropertyInfoItem.Create(component, propertyName);
				else
					item = PropertyInfoItem.Create(ComponentType, propertyName, PropertyDescriptors[propertyName]);
				if (item == null)
					return false;
				Properties[propertyName] = item;
			}
			try {
				// Any exception from the setter becomes false instead of propagating.
				item.SetValue(component, value);
			}
			catch {
				return false;
			}
			return true;
		}
		public object GetDefaultValue() {
			if(DefaultInfoItem == null) DefaultInfoItem = new DefaultInfoItem(ComponentType);
			return DefaultInfoItem.GetValue();
		}
	}
}
