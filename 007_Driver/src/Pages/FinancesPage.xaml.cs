/*
 * Builds the page's XAML layout, then binds it to the view model passed in.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class FinancesPage : ContentPage
{
    public FinancesPage(FinancesPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
