/*
 * Sets up a MAUI page by loading its XAML, giving the photo list a template, then binding the
 * injected view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class TransportInspectionDetailsPage : ContentPage
{
	
	public TransportInspectionDetailsPage(TransportInspectionDetailsPageViewModel viewModel)
	{
		InitializeComponent();
		// PhotosView exists only once InitializeComponent has built the XAML.
		PhotosView.ItemTemplate = CreatePhotoTemplate();

		BindingContext = viewModel;
	}

}
