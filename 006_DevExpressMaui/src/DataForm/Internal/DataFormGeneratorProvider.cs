/*
 * Picks a dictionary-based generator for IDictionary<string, object> data objects and an
 * object-based generator for anything else, null included.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.DataForm.Internal {
	internal static class DataFormGeneratorProvider {
		public static IDataFormGenerator Get(object dataFormObject) {
			if(dataFormObject is IDictionary<string, object> dictionaryObject) {
				return new DynamicObjectDataFormGenerator(dictionaryObject);
			}
			return new ObjectDataFormGenerator(dataFormObject);
		}
	}
}
