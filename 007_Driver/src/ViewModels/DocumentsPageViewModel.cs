/*
 * Lists the knowledge-base documents. RefreshDocuments requests them with an empty filter, wraps
 * each item in a DocumentViewModel and puts them in the collection. OpenDocumentDetails hands the
 * chosen document to DocumentDetailsPage under the key of that view model's Document query
 * property.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// The knowledge base's documents; one opens its text.
/// </summary>
public partial class DocumentsPageViewModel : CollectionViewPage<DocumentViewModel>
{
    private readonly IApiService _apiService;

    public DocumentsPageViewModel(IApiService apiService) : base("Документы")
    {
        _apiService = apiService;
    }

    [RelayCommand]
    private async Task RefreshDocuments()
    {
        var response = await _apiService.KnowledgeBaseDocument().GetFiltered(new KnowledgeBaseDocumentFilterDto()).Safe();

        // A successful response with null data is handled like a failure: the list is emptied and
        // a toast is shown.
        if (!response.Success || response.Data is null)
        {
            SetDataInCollection([]);
            await Toast.Make("Не удалось загрузить документы").Show();
            return;
        }

        var documents = response.Data.Items.Select(d => new DocumentViewModel(d)).ToList();
        // SetFirstLast runs on the full list before it goes into the collection.
        documents.SetFirstLast();
        SetDataInCollection(documents);
    }

    [RelayCommand]
    private Task OpenDocumentDetails(DocumentViewModel document)
        => Shell.Current.GoToAsync(nameof(DocumentDetailsPage), new ShellNavigationQueryParameters
        {
            { nameof(DocumentDetailsPageViewModel.Document), document },
        });
}
