/*
 * Page whose XAML bindings read from the view model passed into its constructor.
 */
using Driver.ViewModels;
using Driver.Templates;

namespace Driver.Pages;

public partial class DocumentsPage : ContentPage
{
    public DocumentsPage(DocumentsPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
