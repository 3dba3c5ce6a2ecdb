/*
 * Extends the employee feedback dictionary operations with a filtered POST that returns an
 * EmployeeFeedbackDriverDto. Its path comes from ApiPath.GetFiltered keyed by EmployeeFeedbackDto
 * itself rather than by a nested ApiPath type.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class EmployeeFeedbackBuilder(IApiQuery ap) : DictionaryBuilder<EmployeeFeedbackDto, EmployeeFeedbackFilterDto>(ap)
    {
        public Task<ApiResponse<EmployeeFeedbackDriverDto>> GetFiltered(EmployeeFeedbackFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<EmployeeFeedbackDriverDto, EmployeeFeedbackDriverDto, EmployeeFeedbackFilterDto>(ApiPath.GetFiltered<EmployeeFeedbackDto>(), HttpMethod.Post, dto, cancellationToken: ct);
    }
}
