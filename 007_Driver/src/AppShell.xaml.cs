/*
 * Loads the shell's XAML layout, then binds it to the injected ShellViewModel.
 */
using Driver.Pages;
using Driver.ViewModels;

namespace Driver
{
    public partial class AppShell : Shell
    {
        public AppShell(ShellViewModel vm)
        {
            InitializeComponent();

            BindingContext = vm;
        }
    }
}
