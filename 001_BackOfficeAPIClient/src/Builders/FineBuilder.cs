/*
 * Next to the inherited dictionary operations, adds a grid query for fines that POSTs the
 * FineFilterDto to the filtered path keyed by FineDto and returns a FineTransportDto.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class FineBuilder(IApiQuery ap) : DictionaryBuilder<FineDto, FineFilterDto>(ap)
    {
        public Task<ApiResponse<FineTransportDto>> GetForGrid(FineFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<FineTransportDto, FineFilterDto>(ApiPath.GetFiltered<FineDto>(), HttpMethod.Post, dto, cancellationToken: ct);
    }
}
