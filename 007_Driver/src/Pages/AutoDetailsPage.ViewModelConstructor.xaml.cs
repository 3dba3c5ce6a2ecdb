/*
 * Builds the page's XAML controls, then binds them to the supplied view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class AutoDetailsPage : ContentPage
{
	public AutoDetailsPage(AutoDetailsPageViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}
}
