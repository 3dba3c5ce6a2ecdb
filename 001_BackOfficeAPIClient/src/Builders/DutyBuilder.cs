/*
 * Adds one filtered query for mobile clients to the inherited duty dictionary calls. It POSTs a
 * DutyFilterDto to a fixed literal path and expects a list back.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class DutyBuilder(IApiQuery ap) : DictionaryBuilder<DutyDto, DutyFilterDto>(ap)
    {
        public Task<ApiResponse<List<DutyForMobileDto>>> GetFilteredForMobile(DutyFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<DutyForMobileDto>, DutyForMobileDto, DutyFilterDto>("api/Duty/FilteredForMobile", HttpMethod.Post, dto, cancellationToken: ct);
    }
}
