/*
 * Binds the poll popup to its view model, passes ZenbeDor to that model, and adds a gesture that
 * hides the keyboard.
 */
using DevExpress.Maui.CollectionView;
using Driver.ViewModels;
using Shared.Helpers;

namespace Driver.Popups;

public partial class PollPopup : ContentView
{
    public PollPopup(PollPopupViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;

        viewModel.SetCollectionView(ZenbeDor);

        // Skipped when Content is null.
        Content?.GestureRecognizers.Add(KeyboardHelper.CreateHideKeyboardRecognizer());
    }
}
