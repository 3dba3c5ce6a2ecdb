/*
 * Declares the handler signature for completion events using CompletedEventArgs.
 */
namespace DevExpress.Maui.Editors {
    public delegate void CompletedEventHandler(object sender, CompletedEventArgs e);
}
