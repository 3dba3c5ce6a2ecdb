/*
 * Supplies the picker items for a property, looked up by name.
 */
using System.Collections;

namespace DevExpress.Maui.DataForm {
	public interface IPickerSourceProvider {
		IEnumerable GetSource(string propertyName);
	}
}
