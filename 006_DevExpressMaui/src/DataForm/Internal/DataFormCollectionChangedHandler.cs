/*
 * Internal handler signature carrying standard collection change arguments for form items.
 */
using System.Collections.Specialized;

namespace DevExpress.Maui.DataForm.Internal {
	internal delegate void ItemsChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);
}
