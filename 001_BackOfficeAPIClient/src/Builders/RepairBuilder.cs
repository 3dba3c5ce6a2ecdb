/*
 * Adds a grid query for repairs: the RepairFilterDto is POSTed to the filtered path keyed by
 * RepairDto, and a RepairTransportDto comes back.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class RepairBuilder(IApiQuery ap) : DictionaryBuilder<RepairDto, RepairFilterDto>(ap)
    {
        public Task<ApiResponse<RepairTransportDto>> GetForGrid(RepairFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<RepairTransportDto, RepairFilterDto>(ApiPath.GetFiltered<RepairDto>(), HttpMethod.Post, dto, cancellationToken: ct);
    }
}
