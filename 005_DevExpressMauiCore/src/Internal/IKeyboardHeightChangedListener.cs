/*
 * Callback with no arguments invoked when keyboard height changes.
 */
namespace DevExpress.Maui.Core.Internal {
    public interface IKeyboardHeightChangedListener {
        void OnKeyboardHeightChanged();
    }
}
