/*
 * Posts a ticket filter as JSON to the base ticket GetFiltered path and reads the reply as a list
 * of grid rows, parsed with the row type's context.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;

namespace BackOffice.API.Client.Builders;

public class BaseTicketBuilder : BaseBuilder
{
    public BaseTicketBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<List<TicketAllForGridDto>>> GetFiltered(TicketFilterDto filter)
        => ApiQuery.ExecuteAsync<List<TicketAllForGridDto>, TicketAllForGridDto, TicketFilterDto>(ApiPath.GetFiltered<ApiPath.BaseTicket>(), HttpMethod.Post, filter);
}
