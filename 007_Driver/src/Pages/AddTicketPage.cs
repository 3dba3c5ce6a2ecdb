/*
 * Page for adding a ticket, driven by a view model supplied through its constructor.
 */
namespace Driver.Pages {
	public partial class AddTicketPage : Microsoft.Maui.Controls.ContentPage {
		public AddTicketPage( Driver.ViewModels.AddTicketPageViewModel viewModel) {
			this.InitializeComponent();
			// Bindings in the loaded XAML resolve against this view model.
			this.BindingContext = viewModel;
		}
	}
}
