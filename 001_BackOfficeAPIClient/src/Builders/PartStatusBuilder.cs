/*
 * Beside the inherited dictionary operations, adds an unfiltered GET that returns every part
 * status as a full PartStatusDto, using the list path keyed by ApiPath.PartStatus.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class PartStatusBuilder(IApiQuery ap) : DictionaryBuilder<PartStatusDto, BaseFilterDto>(ap)
    {
        public Task<ApiResponse<List<PartStatusDto>>> GetForList(CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<PartStatusDto>, PartStatusDto>(ApiPath.GetForList<ApiPath.PartStatus>(), HttpMethod.Get, cancellationToken: ct);
    }
}
