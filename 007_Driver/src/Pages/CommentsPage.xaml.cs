using Driver.ViewModels;
using DevExpress.Maui.Core;

namespace Driver.Pages;

public partial class CommentsPage : ContentPage
{
	public CommentsPage(CommentsPageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
		// Hands the named ZenbeDor to the view model, available only after
		// InitializeComponent.
		viewModel.SetCollectionView(ZenbeDor);
	}
}
