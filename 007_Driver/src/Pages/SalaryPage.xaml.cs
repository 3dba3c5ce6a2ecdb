/*
 * Sets up the salary page, makes the injected view model its binding source and passes ZenbeDor to
 * that model.
 */
using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class SalaryPage : ContentPage
{
    public SalaryPage(SalaryPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // This call comes after InitializeComponent, which creates the page's named XAML elements.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
