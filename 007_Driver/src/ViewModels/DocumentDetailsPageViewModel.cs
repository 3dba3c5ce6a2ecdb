using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// One document's text in a web view; back walks the web view's history first.
/// </summary>
[QueryProperty(nameof(Document), nameof(Document))]
public partial class DocumentDetailsPageViewModel : BasePageViewModel
{
    [ObservableProperty]
    private DocumentViewModel _document;

    /// <summary>
    /// Set by the page.
    /// </summary>
    public WebView DocumentWebView { get; set; }

    public DocumentDetailsPageViewModel() : base("Документ")
    {
    }

    partial void OnDocumentChanged(DocumentViewModel value) => Title = value?.Name ?? "Документ";

    [RelayCommand]
    private Task BackButton()
    {
        if (DocumentWebView?.CanGoBack == true)
        {
            DocumentWebView.GoBack();
            return Task.CompletedTask;
        }
        return Shell.Current.GoToAsync("..");
    }
}
