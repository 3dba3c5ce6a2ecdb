/*
 * Binds the injected view model, hides the Shell navigation bar, and passes navigation query
 * parameters to the view model to load the inspection.
 */
using Driver.ViewModels;
using Driver.Resources.Strings;


namespace Driver.Pages;
public partial class TransportInspectionPage : IQueryAttributable
{
	public TransportInspectionPage(TransportInspectionPageViewModel pageVM)
    {
		InitializeComponent();

		BindingContext = pageVM;
		Title = AppResources.PageInspection;

		Shell.SetNavBarIsVisible(this, false);
	}


	// Получение параметров
	public async void ApplyQueryAttributes(IDictionary<string, object?> query)
	{
		// Relies on BindingContext still holding the view model set in the constructor.
		await (BindingContext as TransportInspectionPageViewModel)!.GetInspectionFromParamAsync(query);
	}
}
