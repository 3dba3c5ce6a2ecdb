/*
 * Builds a MAUI page from its markup and binds it to a view model passed into the constructor.
 */
using Driver.Templates;
using Driver.ViewModels;
using Microsoft.Maui.Controls;



namespace Driver.Pages;

public partial class ContactsPage
	: ContentPage
{
	public ContactsPage(ContactsPageViewModel vm)
	{
		InitializeComponent();
		BindingContext = vm;
	}

}
