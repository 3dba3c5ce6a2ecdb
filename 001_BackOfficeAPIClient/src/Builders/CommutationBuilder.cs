/*
 * Requests a reverse call with a GET whose path ApiPath builds from both phone numbers, sending no
 * body. The bool reply is parsed with PrimitiveContextContainer as its context.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;

namespace BackOffice.API.Client.Builders;

public class CommutationBuilder : BaseBuilder
{
    public CommutationBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<bool>> MakeReverseCall(string senderPhoneNumber, string recipientPhoneNumber, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Commutation.MakeReverseCall(senderPhoneNumber, recipientPhoneNumber), HttpMethod.Get, cancellationToken: cancellationToken);
}
