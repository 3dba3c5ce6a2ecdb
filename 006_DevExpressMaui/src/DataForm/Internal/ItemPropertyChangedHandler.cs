/*
 * Internal handler signature carrying standard property change arguments for items.
 */
using System.ComponentModel;

namespace DevExpress.Maui.DataForm.Internal {
	internal delegate void ItemPropertyChangedEventHandler(object sender, PropertyChangedEventArgs args);
}
