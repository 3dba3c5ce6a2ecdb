/*
 * Delegate type for events raised when an item header is tapped.
 */
namespace DevExpress.Maui.Controls {
    public delegate void ItemHeaderTappedEventHandler(object sender, ItemHeaderTappedEventArgs e);
}
