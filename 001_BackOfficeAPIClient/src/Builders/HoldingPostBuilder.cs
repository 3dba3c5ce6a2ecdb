/*
 * Extends the holding post dictionary with a GET that finds post information for one employee.
 * That employee's id, pid, is placed in the path by ApiPath.HoldingPost.GetPostInfoByEmployee.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class HoldingPostBuilder(IApiQuery ap) : DictionaryBuilder<HoldingPostDto, HoldingPostFilterDto>(ap)
    {
        public Task<ApiResponse<HoldingPostDto>> GetPostInfoByEmployee(int pid, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<HoldingPostDto, HoldingPostDto>(ApiPath.HoldingPost.GetPostInfoByEmployee(pid), HttpMethod.Get, cancellationToken: ct);
    }
}
