using Driver.ViewModels;

namespace Driver.Pages;

public partial class TicketsPage : ContentPage
{
	public TicketsPage(TicketsPageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
        // InitializeComponent must run first so ZenbeDor exists here.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
