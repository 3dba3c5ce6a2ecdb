/*
 * Besides the inherited dictionary operations, fault types can be fetched per category: the
 * category id goes into the path built by ApiPath.FaultType.ForCategory, and a list of SimpleDto
 * comes back.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class FaultTypeBuilder(IApiQuery ap) : DictionaryBuilder<FaultTypeDto, BaseFilterDto>(ap)
    {
        public Task<ApiResponse<List<SimpleDto>>> GetForCategory(string id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<SimpleDto>, SimpleDto>(ApiPath.FaultType.ForCategory(id), HttpMethod.Get, cancellationToken: ct);
    }
}
