/*
 * Builds the page's XAML layout, then binds it to the supplied view model.
 */
namespace Driver.Pages;

using ViewModels;

public partial class EditTicketPage : ContentPage
{
	public EditTicketPage(EditTicketPageViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = viewModel;
    }
}
