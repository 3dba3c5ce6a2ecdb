using BackOffice.API.Client.Abstractions;
using CALVIREL.Common.Extensions;
using Common.Code;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Microsoft.Maui.Storage;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// The driver's notifications, searched and filtered by type and creation dates.
/// </summary>
public partial class NotificationsPageViewModel : RefreshOnNavigatedToPageViewModel
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IPreferences _preferences;

    [ObservableProperty]
    private List<SimpleDto> _types = [];

    [ObservableProperty]
    private int _total;

    public NotificationsPageViewModel(IApiService apiService, ICacheService cacheService, IPreferences preferences)
        : base("Уведомления")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _preferences = preferences;
    }

    [RelayCommand]
    private async Task RefreshData()
    {
        var filters = Filters;
        var response = await _apiService.MobileNotification().GetNotificationByFilters(new MobileNotificationFilterDto
        {
            ContactId = _preferences.Get("LoggedContactId", 0),
            TypeApplication = TypeApplication.Driver,
            SearchText = filters.SearchText ?? string.Empty,
            TypesNotification = filters.Type is { } type ? [type.Id] : [],
            DateFrom = filters.CreatedOnFrom?.Date,
            DateTo = filters.CreatedOnTo?.EndOfTheDay(),
        }).Safe();

        if (!response.Success)
        {
            SetDataInCollection([]);
            Total = 0;
            await Toast.Make("Не удалось загрузить уведомления").Show();
            return;
        }

        SetDataInCollection(response.Data.Select(n => new NotificationViewModel(n)));
        Total = GridData.Count;
    }

    /// <summary>
    /// The search field's clear icon: empties the search and reloads.
    /// </summary>
    [RelayCommand]
    private void ClearAndRefresh()
    {
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
    }

    /// <summary>
    /// Runs as the filter form opens: fills the type list it offers.
    /// </summary>
    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        Types = await _cacheService.GetTypesNotification();
        // The form edits a copy whose Type must be one of the list's objects.
        TemporaryFilters.Type = Types.FirstOrDefault(t => t.Id == TemporaryFilters.Type?.Id);
        IsBusy = false;
    }

    /// <summary>
    /// Opens the record the notification points to; a notification without one opens nothing.
    /// </summary>
    [RelayCommand]
    private async Task RedirectToEntity(NotificationViewModel notification)
    {
        if (notification?.BoundEntityId is not { } id)
            return;

        switch (notification.BoundEntityType)
        {
            case EntityType.FaultInstance:
                await Shell.Current.GoToAsync("EditFailurePage", new ShellNavigationQueryParameters
                {
                    { "Failure", new FailureViewModel { Id = id } },
                });
                break;
        }
    }
}
