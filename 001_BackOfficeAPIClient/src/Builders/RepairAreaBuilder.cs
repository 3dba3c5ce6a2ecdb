/*
 * Next to the inherited dictionary operations, adds a GET of all repair areas in short form for
 * combo boxes, from a fixed literal path.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class RepairAreaBuilder(IApiQuery ap) : DictionaryBuilder<RepairAreaDto, BaseFilterDto>(ap)
    {
        public Task<ApiResponse<List<RepairAreaShortDto>>> GetFullForCombo(CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<RepairAreaShortDto>, RepairAreaShortDto>("api/RepairArea/GetFullForCombo", HttpMethod.Get, cancellationToken: ct);
    }
}
