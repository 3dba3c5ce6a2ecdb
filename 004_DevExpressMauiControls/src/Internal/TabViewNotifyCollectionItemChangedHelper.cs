/*
 * Delegate type for events reporting changes to a tab item collection.
 */
namespace DevExpress.Maui.Controls.Internal {
    internal delegate void NotifyTabItemCollectionChangedEventHandler(object sender, NotifyTabItemCollectionChangedEventArgs e);
}
