/*
 * Hosts a document web view, shares it with the view model, and lets back presses walk the web
 * history before leaving.
 */
using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages
{
    public partial class DocumentDetailsPage : ContentPage
    {
        public DocumentDetailsPage(DocumentDetailsPageViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
            // Named XAML elements exist only after InitializeComponent.
            viewModel.DocumentWebView = DocumentWebView;
        }

        protected override bool OnBackButtonPressed()
        {
            if (DocumentWebView.CanGoBack)
            {
                DocumentWebView.GoBack();
                // True marks the press handled, so the page stays open.
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}
