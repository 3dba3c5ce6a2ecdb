/*
 * Builds the transport-ticket list filter from the page's filter choices, opens the edit page for
 * a ticket, and supplies option lists for the filter pickers. The group, initiator and responsible
 * lists start with an Id -1 "show all" entry, which SetFilters treats as no filter, so the pickers
 * and SetFilters must keep that sentinel in step. Server calls go through IApiService wrapped in
 * Safe(). A failed call leaves only the default entry in a list, or skips navigation.
 */
using System.ComponentModel;
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using Common.Enums;
using Driver.Pages;
using Driver.ViewModels;
using CALVIREL.Common.Extensions;
using Shared.Extensions;

namespace Driver.Helpers;

public class TicketHelper(IApiService apiService) : ITicketHelper
{
    /// <summary>
    /// Starts from defaults: page 1 with an unlimited page size, sorted by priority descending,
    /// transport tickets only, a fixed set of columns, priorities 2 through 11 (Range(2, 10)) and
    /// five status groups. Each page filter that is set then narrows or replaces one of these.
    /// </summary>
    public TicketFilterDto SetFilters(TicketsFiltersPageFilters pageFilters)
    {
        var filter = new TicketFilterDto
        {
            Request = new FiltersRequest
            {
                Page = 1,
                PageSize = int.MaxValue,
                Sorts =
                [
                    new Sort { Member = "PriorityPriority", SortDirection = ListSortDirection.Descending }
                ]
            },
            TicketType = [TicketType.TransportTicket],
            Columns =
            [
                "Id", "Name", "Description", "DtEnd", "CreatedOn", "PipelineStatusName", "CreatedByCardUrlLink",
                "InitiatorInitials", "ResponsibleInitials", "PriorityPriority"
            ],
            Priority = Enumerable.Range(2, 10).ToList(),
            PipelineStatusGroups = [3, 4, 17, 43, 51]
        };

        if (pageFilters.DateFrom.HasValue)
        {
            filter.DateFrom = pageFilters.DateFrom.Value;
            // Setting either date bound switches the period filter to creation date. With neither
            // bound set, PeriodType keeps its default.
            filter.PeriodType = DateFilter.CreatedOn;
        }

        if (pageFilters.DateTo.HasValue)
        {
            filter.DateTo = pageFilters.DateTo.Value.EndOfTheDay();
            filter.PeriodType = DateFilter.CreatedOn;
        }

        if (!string.IsNullOrEmpty(pageFilters.SearchText))
            filter.NameDescriptionCommentCont = pageFilters.SearchText;

        // Id -1 means the "show all" entry. Choosing a real group replaces the five default groups
        // with that single group.
        if (pageFilters.Group != null && pageFilters.Group.Id != -1)
            filter.PipelineStatusGroups = [pageFilters.Group.Id];

        if (pageFilters.Initiator != null && pageFilters.Initiator.Id != -1)
            filter.Initiator = [pageFilters.Initiator.Id];

        if (pageFilters.Responsible != null && pageFilters.Responsible.Id != -1)
            filter.Contractor = [pageFilters.Responsible.Id];

        // Adds group 5 after any group choice. For example, group 17 with Yes gives [17, 5], and
        // no group with Yes gives the five defaults plus 5.
        if (pageFilters.IncludeFinalTickets != null && pageFilters.IncludeFinalTickets.Id == (int)YesNo.Yes)
            filter.PipelineStatusGroups.Add(5);

        return filter;
    }
    
    public async Task EditTicket(TicketViewModel model)
    {
        // The list row is not passed on. Instead the ticket is fetched again and wrapped in a new
        // TicketViewModel, and a failed fetch silently skips navigation.
        var ticket = await apiService.TransportTicket().Get(model.Id).Safe();

        if (ticket.Success)
        {
            var ticketViewModel = new TicketViewModel(ticket.Data);
            
            var parameters = new Dictionary<string, object>
            {
                { "Ticket", ticketViewModel }
            };
            
            await Shell.Current.GoToAsync(nameof(EditTicketPage), parameters);
        }
    }

    public async Task<List<SimpleDto>> GetGroups()
    {
        var groups = new List<SimpleDto>();
        groups.Add(new SimpleDto() { Id = -1, Name = "Показывать все" });
        var types = new List<int> { (int)EntityTypeOf.TransportTicketPipelineStatus };

        // Asks only for groups of the transport-ticket pipeline status type; the type list is
        // joined into a comma-separated string that here holds a single number.
        var response = await apiService.PipelineStatusGroup().GetForList(types.JoinWith(","), 0).Safe();

        if (response.Success)
        {
            groups.AddRange(response.Data);
        }

        return groups;
    }

    public async Task<List<SimpleDto>> GetInitiators()
    {
        var initiators = new List<SimpleDto>();
        initiators.Add(new SimpleDto() { Id = -1, Name = "Показывать все" });

        // Initiators and responsibles come from the same employee query with the same post filter,
        // keeping only active employees, so both pickers list the same people.
        var response = await apiService.Employee()
            .GetForCombobox(postId: "302")
            .Safe();

        if (response.Success)
        {
            initiators.AddRange(response.Data
                .Where(c => c.IsActive)
                .Select(i => new SimpleDto { Id = i.Id, Name = i.Name })
                .ToList());
        }
        
        return initiators;
    }

    public async Task<List<SimpleDto>> GetResponsibles()
    {
        var responsibles = new List<SimpleDto>();
        responsibles.Add(new SimpleDto() { Id = -1, Name = "Показывать все" });

        var response = await apiService.Employee()
            .GetForCombobox(postId: "302")
            .Safe();

        if (response.Success)
        {
            responsibles.AddRange(response.Data
                .Where(c => c.IsActive)
                .Select(i => new SimpleDto { Id = i.Id, Name = i.Name })
                .ToList());
        }
        
        return responsibles;
    }

    /// <summary>
    /// There is no "show all" entry here. SetFilters adds final tickets only for Yes, so No and an
    /// unset choice behave the same.
    /// </summary>
    public List<SimpleDto> GetIncludeFinalTickets()
    {
        var responsibles = new List<SimpleDto>();

        responsibles.Add(new SimpleDto { Id = (int)YesNo.Yes, Name = YesNo.Yes.GetLocalizedDescription() });
        responsibles.Add(new SimpleDto { Id = (int)YesNo.No, Name = YesNo.No.GetLocalizedDescription() });
        
        return responsibles;
    }
}
