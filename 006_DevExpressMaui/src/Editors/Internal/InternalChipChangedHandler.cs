/*
 * Signature for internal chip-changed events, passing the sender and the change arguments.
 */
namespace DevExpress.Maui.Editors.Internal {
    internal delegate void InternalChipChangedHandler(object sender, InternalChipChangedEventArgs e);
}
