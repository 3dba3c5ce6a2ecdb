/*
 * Builds the page's XAML content, then binds it to the view model passed in by the caller.
 */
using Driver.ViewModels;

namespace Driver.Pages
{
    public partial class AddReportPage : ContentPage
    {
        public AddReportPage(AddReportPageViewModel viewModel)
        {
            InitializeComponent();

            BindingContext = viewModel;
        }
    }
}
