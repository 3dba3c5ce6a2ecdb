/*
 * Maps data form item properties onto editors, either all at once or by property name, with a bool
 * result for the single-name call.
 */
using System;

namespace DevExpress.Maui.DataForm.Internal {
	internal interface IDataFormPropertyMapper {
		void MapProperties();
		bool MapProperty(string propertyName);
	}
	/// <summary>
	/// TEditor is covariant, so a mapper over a derived editor can serve where its base editor type
	/// is expected.
	/// </summary>
	internal interface IDataFormPropertyMapper<out TEditor> : IDataFormPropertyMapper {
        void RegisterMapping<TPropertyType>(Microsoft.Maui.Controls.BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter);
		void RegisterMultiMapping<TPropertyType>(params IMapping[] orderedMappings);
		IMapping CreateMapping<TPropertyType>(Microsoft.Maui.Controls.BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter);
	}
	internal interface IMapping {
		bool ApplyIfNeeded();
		bool ApplyIfNeeded(string propertyName);
	}
}
