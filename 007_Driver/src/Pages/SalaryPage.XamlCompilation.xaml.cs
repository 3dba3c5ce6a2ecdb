/*
 * A MAUI content page whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Driver.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SalaryPage : ContentPage {
    public SalaryPage() {
        // Builds the page's controls from its XAML before any named element is used.
        InitializeComponent();
    }
}
