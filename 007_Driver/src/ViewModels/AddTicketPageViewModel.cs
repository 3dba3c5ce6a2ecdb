/*
 * Creates a transport ticket from the name and description the driver types. Save rejects a blank
 * name, builds a TransportTicketDto whose initiator comes from the logged employee's id and
 * initials in preferences, and sends it through the TransportTicket client's Update. On success it
 * shows a toast and goes back one page with IsRefreshing = true.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Microsoft.Maui.Storage;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A new depot task: what to do and its description, saved as a transport task the driver sets.
/// </summary>
public partial class AddTicketPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;

    [ObservableProperty] private string _name = string.Empty;
    [ObservableProperty] private string _description = string.Empty;

    public AddTicketPageViewModel(IApiService apiService, IPreferences preferences) : base("Новая задача")
    {
        _apiService = apiService;
        _preferences = preferences;
    }

    [RelayCommand]
    private async Task Save()
    {
        // A whitespace-only name stops here, before IsBusy is set, so nothing is sent.
        if (string.IsNullOrWhiteSpace(Name))
        {
            await Toast.Make("Укажите, что сделать", textSize: 14).Show();
            return;
        }

        IsBusy = true;
        // A missing key gives empty initials, and the id below falls back to 0. The one value
        // fills both Initiator.Initials and InitiatorInitials.
        var initials = _preferences.Get("LoggedEmployeeInitials", string.Empty);
        var ticket = new TransportTicketDto
        {
            Name = Name.Trim(),
            Description = Description,
            TicketType = TicketType.TransportTicket,
            Initiator = new EmployeeShortDto { Id = _preferences.Get("LoggedEmployeeId", 0), Initials = initials },
            InitiatorInitials = initials,
            DtStart = DateTime.Now,
            CreatedOn = DateTime.Now,
        };
        var result = await _apiService.TransportTicket().Update(ticket).Safe();
        // IsBusy is cleared before the result is checked, so it is reset on both paths.
        IsBusy = false;
        if (!result.Success)
        {
            await Toast.Make("Не удалось сохранить задачу", textSize: 14).Show();
            return;
        }

        await Toast.Make("Задача сохранена", textSize: 14).Show();
        await Shell.Current.GoToAsync("..", new Dictionary<string, object> { ["IsRefreshing"] = true });
    }
}
