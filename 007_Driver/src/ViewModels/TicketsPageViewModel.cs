/*
 * View model for a ticket list page. It holds the full and filtered ticket collections, the search
 * text and the flags the page binds to. Its commands fetch a ticket through the API service, open
 * a modal editor page and send the returned ticket back. Collections and commands are built in the
 * constructor, then services are resolved from DependencyReslover. While a modal is shown,
 * IsModalPresent is true, and it is reset before each command returns.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Driver.Models;
using Driver.Services;
using Driver.ILocalization;
using Driver.HybridWebView.Root;
using SalaryBack;
using SalaryBack.Client;
using SalaryBack.Dtos;
using SalaryBack.Dtos.Enums;

namespace Driver.ViewModels;

public partial class TicketsPageViewModel : ObservableObject
{
    #region Properties

    [ObservableProperty]
    private string _customStatusName = string.Empty;

    [ObservableProperty]
    private ObservableCollection<TicketViewModel> _ticketsList;

    [ObservableProperty]
    private ObservableCollection<TicketViewModel> _filteredTicketsList;

    [ObservableProperty]
    private string _searchText = string.Empty;

    /// <summary>
    /// The page watches this flag and reapplies its toolbar state through SetModal whenever it
    /// changes.
    /// </summary>
    [ObservableProperty]
    private bool _isModalPresent;
    [ObservableProperty]
    private bool _isBackButtonVisible = true;

    /// <summary>
    /// The page sets this to true at construction and back to false when FilteredTicketsList is
    /// replaced.
    /// </summary>
    [ObservableProperty]
    private bool _isLoading;

    public ICommand BackTapped { get; }
    public IAsyncRelayCommand<TicketViewModel> TicketTappedCommand { get; set; }
    /// <summary>
    /// Row templates bind to this command through an ancestor lookup and pass their own
    /// TicketViewModel as the parameter.
    /// </summary>
    public IAsyncRelayCommand<TicketViewModel> EditTicketCommand { get; set; }

    IPageService PageService { get; }

    #endregion

    #region Fields
    private readonly ISalaryBackApiService _salaryBackApiService;

    private readonly ILocalizationResourceManager _localizationResourceManager;

    #endregion

    #region Constructors

    public TicketsPageViewModel()
    {
        TicketsList = new ObservableCollection<TicketViewModel>();
        FilteredTicketsList = new ObservableCollection<TicketViewModel>();
        TicketTappedCommand = new AsyncRelayCommand<TicketViewModel>(OnTicketTapped);
        EditTicketCommand = new AsyncRelayCommand<TicketViewModel>(EditTicket);
        BackTapped = new Command(OnBackButtonTapped);

        PageService = DependencyReslover.Get<IPageService>();
        _salaryBackApiService = DependencyReslover.Get<ISalaryBackApiService>();
        _localizationResourceManager = DependencyReslover.Get<ILocalizationResourceManager>();

        // InitializeData is called only after the collections, commands and services have all been
        // assigned.
        InitializeData();
    }
    #endregion

    #region Commands

    private void OnBackButtonTapped()
    {

    }


    /// <summary>
    /// The toolkit generates a CreateTicketCommand property from this method.
    /// </summary>
    [RelayCommand]
    async Task CreateTicket()
    {
        IsModalPresent = true;

        var ticket = await PageService.ShowModalAsync<EditTicketPage, EditTicketViewModel>();
        // A null result means the modal closed without a ticket, so no PUT request is sent.
        if (ticket != null)
            await _salaryBackApiService.SendAsync(client => client.Tickets.PUTTicketsAsync(ticket));

        IsModalPresent = false;
    }

    async Task EditTicket(TicketViewModel ticketViewModel)
    {
        IsModalPresent = true;

        // The ticket is fetched from the server by Id, so the editor receives the server's copy
        // rather than the row's view model.
        var ticketResult = await _salaryBackApiService.SendAsync(client => client.Tickets.GETTicketsAsync(ticketViewModel.Id));
        if (!ticketResult.IsSuccess)
        {
            await PageService.DisplayAlert(LocalizationResources.Here.Error, Helpers.GetErrorResult(ticketResult.Exception.Message, _localizationResourceManager), LocalizationResources.Here.Ok, "");
            IsModalPresent = false;
            return;
        }

        var ticket = await PageService.ShowModalAsync<EditTicketPage, EditTicketViewModel>(ticketResult.Value);
        if (ticket != null)
        {
            // The id comes from the edited ticket, and a null Id is sent as 0.
            var res = await _salaryBackApiService.SendAsync(client => client.Tickets.POSTTicketsAsync(ticket.Id ?? 0, ticket));
            if (!res.IsSuccess)
            {
                await PageService.DisplayAlert(LocalizationResources.Here.Error, Helpers.GetErrorResult(res.Exception.Message, _localizationResourceManager), LocalizationResources.Here.Ok, "");
            }
        }

        IsModalPresent = false;
    }

    /// <summary>
    /// Unlike EditTicket, the modal flag is set only after the first fetch succeeds, so a failed
    /// fetch shows an alert without changing it.
    /// </summary>
    private async Task OnTicketTapped(TicketViewModel ticket)
    {
        var ticketResult = await _salaryBackApiService.SendAsync(client => client.Tickets.GETTicketsAsync(ticket.Id));
        if (!ticketResult.IsSuccess)
        {
            await PageService.DisplayAlert(LocalizationResources.Here.Error, Helpers.GetErrorResult(ticketResult.Exception.Message, _localizationResourceManager), LocalizationResources.Here.Ok, "");
            return;
        }

        IsModalPresent = true;

        var newTicket = await PageService.ShowModalAsync<OpenTicketPage, OpenTicketViewModel>(ticketResult.Value);

        if (newTicket == null)
        {
            IsModalPresent = false;
            return;
        }

        // The update targets the tapped row's Id, not an id taken from the returned ticket.
        var result = await _salaryBackApiService.SendAsync(client => client.Tickets.POSTTicketsAsync(ticket.Id, newTicket));
        if (!result.IsSuccess)
        {
            await PageService.DisplayAlert(LocalizationResources.Here.Error, Helpers.GetErrorResult(result.Exception.Message, _localizationResourceManager), LocalizationResources.Here.Ok, "");
            IsModalPresent = false;
            return;
        }

        // The ticket is read again after the update, and only the success of this read is used. On
        // failure, an alert is shown and no refresh message is sent.
        ticketResult = await _salaryBackApiService.SendAsync(client => client.Tickets.GETTicketsAsync(ticket.Id));
        if (!ticketResult.IsSuccess)
        {
            await PageService.DisplayAlert(LocalizationResources.Here.Error, Helpers.GetErrorResult(ticketResult.Exception.Message, _localizationResourceManager), LocalizationResources.Here.Ok, "");
            IsModalPresent = false;
            return;
        }

        // This runs only when the first fetch, the update and the re-read have all succeeded.
        PageService.SendRefreshMessage();

        IsModalPresent = false;
    }
    #endregion
}
