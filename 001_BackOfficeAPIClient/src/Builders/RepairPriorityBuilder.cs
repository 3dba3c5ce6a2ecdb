/*
 * Beside the inherited dictionary operations, adds an unfiltered GET of all repair priorities as
 * full DTOs, from the list path keyed by ApiPath.RepairPriority.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class RepairPriorityBuilder(IApiQuery ap) : DictionaryBuilder<RepairPriorityDto, BaseFilterDto>(ap)
    {
        public Task<ApiResponse<List<RepairPriorityDto>>> GetForList(CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<RepairPriorityDto>, RepairPriorityDto>(ApiPath.GetForList<ApiPath.RepairPriority>(), HttpMethod.Get, cancellationToken: ct);
    }
}
