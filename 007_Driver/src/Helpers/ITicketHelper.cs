using Common.DTO;
using Driver.ViewModels;

namespace Driver.Helpers;

/// <summary>
/// What the task pages share: the filter they send, opening a task, and the filter lists.
/// </summary>
public interface ITicketHelper
{
    TicketFilterDto SetFilters(TicketsFiltersPageFilters pageFilters);

    Task EditTicket(TicketViewModel model);

    Task<List<SimpleDto>> GetGroups();

    Task<List<SimpleDto>> GetInitiators();

    Task<List<SimpleDto>> GetResponsibles();

    List<SimpleDto> GetIncludeFinalTickets();
}
