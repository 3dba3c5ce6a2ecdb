/*
 * Reads and adds ticket comments through the base ticket endpoints. LoadComments GETs one ticket's
 * comments with the ticket id in the path, and AddComment PUTs a comment DTO to a fixed path and
 * returns a bool.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class TicketBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<List<TicketCommentDto>>> LoadComments(int ticketId, CancellationToken ct = default) 
            => ApiQuery.ExecuteAsync<List<TicketCommentDto>, TicketCommentDto>(ApiPath.BaseTicket.Comments(ticketId), HttpMethod.Get, cancellationToken: ct);

        public Task<ApiResponse<bool>> AddComment(TicketCommentDto dto)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer, TicketCommentDto>("api/BaseTicket/Comment", HttpMethod.Put, dto);
    }
}
