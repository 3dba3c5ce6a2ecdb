using Driver.ViewModels;

namespace Driver.Pages;

public partial class TransportInspectionPage : ContentPage, IQueryAttributable
{
	public TransportInspectionPage(TransportInspectionPageViewModel vm)
	{
		InitializeComponent();
		// The FilteringUITemplate ScrollView rebinds to this context via ZenbeDor, so
		// filters see this view model.
		BindingContext = vm;
	}

	/// <summary>
	/// async void is required by the IQueryAttributable signature; an exception from the await is
	/// not observed by Shell.
	/// </summary>
	public async void ApplyQueryAttributes(IDictionary<string, object> query)
	{
		await ((TransportInspectionPageViewModel)BindingContext).InitFiltersQueryAttributesAsync(query);
	}
}
