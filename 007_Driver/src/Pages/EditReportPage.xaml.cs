/*
 * Shows the report-editing page, taking its view model through the constructor and using it as the
 * binding source.
 */
namespace Driver.Pages;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Driver.ViewModels;

public partial class EditReportPage : ContentPage
{
    public EditReportPage(EditReportPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
