/*
 * Shows a diagnostics page whose XAML bindings resolve against the view model passed in.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class DiagnosticsPage : ContentPage
{
    public DiagnosticsPage(DiagnosticsPageViewModel viewModel)
	{
		InitializeComponent();
        BindingContext = viewModel;
    }
}
