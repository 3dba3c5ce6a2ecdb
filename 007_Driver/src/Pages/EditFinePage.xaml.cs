/*
 * Builds the page's XAML controls, then binds them to the supplied view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class EditFinePage : ContentPage
{
	public EditFinePage(EditFinePageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
