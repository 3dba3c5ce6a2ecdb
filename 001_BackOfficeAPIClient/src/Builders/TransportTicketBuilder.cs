/*
 * Reads a ticket by id with GET and updates one with PUT, both through the shared query executor.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class TransportTicketBuilder : BaseBuilder
{
	public TransportTicketBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// ApiPath places the id in the path.
	/// </summary>
	public Task<ApiResponse<TransportTicketDto>> Get(int id, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<TransportTicketDto>(ApiPath.Get<ApiPath.TransportTicket>(id), HttpMethod.Get, null, cancellationToken);
		
	/// <summary>
	/// Sends the ticket as the PUT body and expects a list of tickets back, not a single one.
	/// </summary>
	public Task<ApiResponse<List<TransportTicketDto>>> Update(TransportTicketDto ticket, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<List<TransportTicketDto>, TransportTicketDto, TransportTicketDto>(ApiPath.Put<ApiPath.TransportTicket>(), HttpMethod.Put, ticket, null, cancellationToken);
}
