/*
 * View model for a page that lists a ticket's external comments and posts new ones. Navigation
 * query parameters set the entity id, entity type and refresh flag. RefreshComments fetches the
 * ticket's comments, keeps the external ones newest first and puts them in the base collection.
 * Save checks the stored employee id and the typed text, sends the text as HTML, then sets
 * IsRefreshing and clears the input.
 */
using BackOffice.API.Client.Abstractions;
using CommunityToolkit.Maui.Alerts;
using Common;
using Common.Code;
using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Driver.ViewModels.Base;
using Common.Enums;

namespace Driver.ViewModels;

[QueryProperty(nameof(EntityId), nameof(EntityId))]
[QueryProperty(nameof(EntityTypeType), nameof(EntityTypeType))]
[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class CommentsPageViewModel : CollectionViewPage<CommentsPageModel>
{
    private readonly IApiService _apiService;

    private readonly IConnectivity _connectivity;

    private readonly IPreferences _preferences;

    [ObservableProperty]
    private int _entityId;

    [ObservableProperty]
    private EntityType _entityTypeType;

    [ObservableProperty]
    private string _comment;

    public CommentsPageViewModel(
        IApiService apiService,
        IConnectivity connectivity,
        IPreferences preferences)
        : base("Комментарии", false)
    {
        _apiService = apiService;
        _connectivity = connectivity;
        _preferences = preferences;
    }

    [RelayCommand]
    private async Task RefreshComments()
    {
        // When offline, a toast is shown and the current list is left as it is.
        if(_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            return;
        }

        // An Undefined type loads nothing and keeps the old list; any other type queries ticket
        // comments by EntityId.
        if(EntityTypeType != EntityType.Undefined)
        {
            var response = await _apiService.Ticket().LoadComments(EntityId).Safe();

            if(!response.Success)
            {
                // A failed call empties the list instead of leaving stale entries.
                SetDataInCollection(Array.Empty<CommentsPageModel>());
                return;
            }

            var data = response.Data
                .Where(t => t.CommentType == TicketCommentType.External)
                .Select(c => new CommentsPageModel(c))
                .OrderByDescending(c => c.Date);

            SetDataInCollection(data);
        }
    }

    [RelayCommand]
    private async Task Save()
    {
        IsBusy = true;

        // A missing key returns 0, so 0 is treated as no logged-in employee.
        int employeeId = _preferences.Get("LoggedEmployeeId", default(int));
            
        if(employeeId == default)
        {
            IsBusy = false;
            await Toast.Make("Не удалось определить сотрудника").Show();
            return;
        }

        // Null or empty text is rejected, but whitespace-only text passes.
        if(string.IsNullOrEmpty(Comment))
        {
            IsBusy = false;
            await Toast.Make("Комментарий не указан").Show();
            return;
        }
        
        // For example, "a\nb" becomes "<p>a<br/>b</p>".
        string text = $"<p>{Comment.ReplaceLineEndings("<br/>")}</p>";
        
        // With an Undefined type nothing is sent, and IsBusy is still reset below.
        if(EntityTypeType != EntityType.Undefined)
        {
            TicketCommentDto dto = new()
            {
                Text = text,
                CommentType = TicketCommentType.External,
                
                Ticket = new()
                {
                    Id = EntityId,
                },
            };

            ApiResponse response = await _apiService.Ticket().AddComment(dto).Safe();

            if(response.Success)
            {
                // On failure the typed comment is kept so it can be sent again.
                IsRefreshing = true;
                Comment = string.Empty;
            }
            else
                await Toast.Make("Произошла ошибка").Show();
        }
        
        IsBusy = false;
    }

}
