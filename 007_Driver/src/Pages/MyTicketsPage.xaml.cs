using Driver.ViewModels;

namespace Driver.Pages;

public partial class MyTicketsPage
{
    public MyTicketsPage(MyTicketsPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // Runs after InitializeComponent, which creates ZenbeDor; earlier it is null.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
