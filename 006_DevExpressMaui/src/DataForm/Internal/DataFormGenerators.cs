using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Maui.DataForm.Internal {
	/// <summary>
	/// The item a generated field gets from its value's type: a combo box of an enum's values, a numeric
	/// item for numbers, a text item for text, a plain item otherwise.
	/// </summary>
	static class DataFormItemFactory {
		static readonly Type[] numericTypes = { typeof(byte), typeof(short), typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal) };
		public static DataFormItem Create(Type type, string fieldName) {
			type = Nullable.GetUnderlyingType(type ?? typeof(object)) ?? type ?? typeof(object);
			DataFormItem item = type.IsEnum ? new DataFormComboBoxItem { ItemsSource = Enum.GetValues(type) }
				: numericTypes.Contains(type) ? new DataFormNumericItem()
				: type == typeof(string) ? new DataFormTextItem()
				: new DataFormItem();
			item.FieldName = fieldName;
			item.LabelText = fieldName;
			return item;
		}
	}
	/// <summary>
	/// Generates an item per public readable property of the data object, shaped by the property's
	/// attributes (an editor data type attribute picks the item).
	/// </summary>
	internal class ObjectDataFormGenerator : DataFormGeneratorBase<PropertyInfo> {
		public ObjectDataFormGenerator(object dataObject) : base(dataObject) { }
		protected override IEnumerable<PropertyInfo> GetPropertiesInfo() =>
			dataObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0);
		protected override bool TryGeneratePropertyItem(PropertyInfo info, out DataFormItem propertyItem) {
			var attributes = info.GetCustomAttributes().ToList();
			var editorType = attributes.OfType<EditorDataTypeAttribute>().FirstOrDefault();
			if(editorType != null) {
				propertyItem = editorType.CreateItem();
				propertyItem.FieldName = info.Name;
				propertyItem.LabelText = info.Name;
			} else
				propertyItem = DataFormItemFactory.Create(info.PropertyType, info.Name);
			MergeAttributesSettings(propertyItem, attributes);
			return true;
		}
		public override bool AreDataObjectsHasSameTypes(object other) => other?.GetType() == dataObject?.GetType();
	}
	/// <summary>
	/// Generates an item per key of a dictionary data object, from its value's type.
	/// </summary>
	internal class DynamicObjectDataFormGenerator : DataFormGeneratorBase<KeyValuePair<string, object>> {
		readonly IDictionary<string, object> dictionary;
		public DynamicObjectDataFormGenerator(IDictionary<string, object> dataObject) : base(dataObject) {
			dictionary = dataObject;
		}
		protected override IEnumerable<KeyValuePair<string, object>> GetPropertiesInfo() => dictionary;
		protected override bool TryGeneratePropertyItem(KeyValuePair<string, object> info, out DataFormItem propertyItem) {
			propertyItem = DataFormItemFactory.Create(info.Value?.GetType(), info.Key);
			return true;
		}
		/// <summary>
		/// Dictionaries match when they hold the same keys.
		/// </summary>
		public override bool AreDataObjectsHasSameTypes(object other) =>
			other is IDictionary<string, object> otherDictionary && otherDictionary.Keys.OrderBy(x => x).SequenceEqual(dictionary.Keys.OrderBy(x => x));
	}
}
