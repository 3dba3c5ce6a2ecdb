/*
 * Builds the page from its XAML and binds it to the view model passed to the constructor.
 */
using DevExpress.Maui.Editors;
using Driver.ViewModels;
namespace Driver.Pages;

public partial class TransportInspectionPage : ContentPage, IQueryAttributable
{
    public TransportInspectionPage(TransportInspectionPageViewModel viewModel)
    {
        InitializeComponent();
        // Elements created from XAML inherit this binding context.
        BindingContext = viewModel;
    }
}
