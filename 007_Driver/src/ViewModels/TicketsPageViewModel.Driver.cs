using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Helpers;
using Driver.Pages;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Задачи АТП: the depot's transport tasks, searched, filtered (through TicketHelper) and grouped;
/// a task opens its edit page, and a new one can be added. "IsRefreshing" reloads the list.
/// </summary>
[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class TicketsPageViewModel : CollectionViewPage<TicketViewModel, TicketsFiltersPageFilters>
{
    private readonly IApiService _apiService;
    private readonly ITicketHelper _ticketHelper;
    private readonly IConnectivity _connectivity;

    [ObservableProperty] private int _total;
    [ObservableProperty] private List<SimpleDto> _groups = [];
    [ObservableProperty] private List<SimpleDto> _initiators = [];
    [ObservableProperty] private List<SimpleDto> _responsibles = [];
    [ObservableProperty] private List<SimpleDto> _includeFinalTickets = [];

    public TicketsPageViewModel(IApiService apiService, ITicketHelper ticketHelper, IConnectivity connectivity)
        : this("Задачи АТП", apiService, ticketHelper, connectivity)
    {
    }

    protected TicketsPageViewModel(string title, IApiService apiService, ITicketHelper ticketHelper, IConnectivity connectivity)
        : base(title)
    {
        _apiService = apiService;
        _ticketHelper = ticketHelper;
        _connectivity = connectivity;
        RefreshTicketsCommand = new AsyncRelayCommand(RefreshTickets);
        ClearAndRefreshCommand = new RelayCommand(ClearAndRefresh);
        LoadDataForFiltersCommand = new AsyncRelayCommand(LoadDataForFilters);
        AddTicketCommand = new AsyncRelayCommand(AddTicket);
        EditTicketCommand = new AsyncRelayCommand<TicketViewModel>(EditTicket);
    }

    /// <summary>
    /// The applied filters, named here for the page's typed bindings: the binding generator cannot
    /// see the property the base class's generator writes.
    /// </summary>
    public new TicketsFiltersPageFilters Filters
    {
        get => base.Filters;
        set => base.Filters = value;
    }

    /// <summary>
    /// The base class's commands, named here for the same reason.
    /// </summary>
    public new IRelayCommand ResetFiltersCommand => base.ResetFiltersCommand;
    public new IRelayCommand ShowFiltersCommand => base.ShowFiltersCommand;
    public new IRelayCommand ExpandAllGroupsCommand => base.ExpandAllGroupsCommand;
    public new IRelayCommand CollapseAllGroupsCommand => base.CollapseAllGroupsCommand;

    /// <summary>
    /// The page's own commands, written out for the same reason.
    /// </summary>
    public IAsyncRelayCommand RefreshTicketsCommand { get; }
    public IRelayCommand ClearAndRefreshCommand { get; }
    public IAsyncRelayCommand LoadDataForFiltersCommand { get; }
    public IAsyncRelayCommand AddTicketCommand { get; }
    public IAsyncRelayCommand<TicketViewModel> EditTicketCommand { get; }

    /// <summary>
    /// Narrows the filter the page's filters make; all the depot's tasks here.
    /// </summary>
    protected virtual void Narrow(TicketFilterDto filter)
    {
    }

    private async Task RefreshTickets()
    {
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            SetDataInCollection([]);
            return;
        }

        var filter = _ticketHelper.SetFilters(Filters);
        Narrow(filter);
        var result = await _apiService.BaseTicket().GetFiltered(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить задачи").Show();
            Total = 0;
            SetDataInCollection([]);
            return;
        }

        var tickets = result.Data.Select(t => new TicketViewModel(t)).ToList();
        Total = tickets.Count;
        SetDataInCollection(tickets);
    }

    private void ClearAndRefresh()
    {
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
    }

    private async Task LoadDataForFilters()
    {
        Groups = await _ticketHelper.GetGroups();
        Initiators = await _ticketHelper.GetInitiators();
        Responsibles = await _ticketHelper.GetResponsibles();
        IncludeFinalTickets = _ticketHelper.GetIncludeFinalTickets();
        // The form shows the chosen items only when they are the very items of the lists.
        TemporaryFilters.Group = Groups.FirstOrDefault(g => g.Id == TemporaryFilters.Group?.Id);
        TemporaryFilters.Initiator = Initiators.FirstOrDefault(i => i.Id == TemporaryFilters.Initiator?.Id);
        TemporaryFilters.Responsible = Responsibles.FirstOrDefault(r => r.Id == TemporaryFilters.Responsible?.Id);
        TemporaryFilters.IncludeFinalTickets = IncludeFinalTickets.FirstOrDefault(i => i.Id == TemporaryFilters.IncludeFinalTickets?.Id);
        IsBusy = false;
    }

    private Task AddTicket() => Shell.Current.GoToAsync(nameof(AddTicketPage));

    private Task EditTicket(TicketViewModel ticket) => _ticketHelper.EditTicket(ticket);
}
