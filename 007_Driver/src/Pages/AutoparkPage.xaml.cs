using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class AutoparkPage : ContentPage
{
    public AutoparkPage(AutoparkPageViewModel viewModel)
    {
        // Must run first: ZenbeDor is created here and is null before.
        InitializeComponent();
        BindingContext = viewModel;
        viewModel.SetCollectionView(ZenbeDor);
    }
}
