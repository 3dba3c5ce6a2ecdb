/*
 * Settings page whose XAML bindings use the view model passed to its constructor.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class SettingsPage : ContentPage
{
	public SettingsPage(SettingsPageViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}
}
