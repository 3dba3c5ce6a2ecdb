/*
 * Fetches contact data in two ways: a filtered POST to a fixed path and a GET whose path is built
 * from a client id.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;

namespace BackOffice.API.Client.Builders;

public class ContactBuilder : BaseBuilder
{
    public ContactBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<ContactForClientTransportDto>> GetContactsForClient(ContactForClientFilterDto filter, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<ContactForClientTransportDto, ContactForClientFilterDto>("api/Contact/ForClient", HttpMethod.Post, filter, cancellationToken: cancellationToken);

    /// <summary>
    /// Takes no cancellation token, so only the HttpClient timeout can end the request early; the
    /// reply type is its own parsing context.
    /// </summary>
    public Task<ApiResponse<ContactForMobileDto>> GetInfoForMobile(int clientId)
        => ApiQuery.ExecuteAsync<ContactForMobileDto>(ApiPath.Contact.GetForMobile(clientId), HttpMethod.Get);
}
