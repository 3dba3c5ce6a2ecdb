/*
 * Wraps the driver salary endpoints of the back-office API. Each method picks a path from ApiPath
 * keyed by ApiPath.DriverSalary, an HTTP verb and the request body, then returns the ApiQuery task
 * unawaited, so the caller awaits it and reads the ApiResponse.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class DriverSalaryBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<DriverSalaryTransportDto>> GetFiltered(DriverSalaryFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<DriverSalaryTransportDto, DriverSalaryFilterDto>(ApiPath.GetFiltered<ApiPath.DriverSalary>(), HttpMethod.Post, dto, cancellationToken: ct);

        public Task<ApiResponse<DriverSalaryDto>> Update(DriverSalaryDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<DriverSalaryDto, DriverSalaryDto>(ApiPath.Put<ApiPath.DriverSalary>(), HttpMethod.Put, dto, cancellationToken: ct);

        /// <summary>
        /// Only the id is sent, inside the path, and no body argument is passed.
        /// </summary>
        public Task<ApiResponse<bool>> Delete(int id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Delete<ApiPath.DriverSalary>(id), HttpMethod.Delete, cancellationToken: ct);
    }
}
