/*
 * Extends the permission dictionary operations with a GET of one employee's permissions in mobile
 * form. ApiPath.Permission.ForEmployee puts that employee's id in the path.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class PermissionBuilder(IApiQuery ap) : DictionaryBuilder<PermissionDto, PermissionFilterDto>(ap)
    {
        public Task<ApiResponse<List<PermissionForMobileDto>>> ForEmployee(int id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<PermissionForMobileDto>, PermissionForMobileDto>(ApiPath.Permission.ForEmployee(id), HttpMethod.Get, cancellationToken: ct);
    }
}
