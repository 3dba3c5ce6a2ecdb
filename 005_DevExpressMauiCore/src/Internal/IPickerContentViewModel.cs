/*
 * Picker view model with close and clear-selection commands; CloseCommand is settable, and Attach
 * and Detach bracket use.
 */
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;

namespace DevExpress.Maui.Core.Internal {
    public interface IPickerContentViewModel {
        ICommand CloseCommand { get; set; }
        ICommand ClearSelectionCommand { get; }
        void Attach();
        void Detach();
    }
}
