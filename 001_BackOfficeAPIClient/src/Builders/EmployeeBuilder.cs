/*
 * Builds employee lookups for combo boxes: one filterable by optional ids, and one returning
 * drivers from a fixed path. Both are GET calls that take no cancellation token.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class EmployeeBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<List<EmployeeComboboxDto>>> GetForCombobox(string? postId = null, string? departmentId = null, string? boardId = null, string? employeeDirection = null)
        {
            // Only non-empty filters become entries, so null and "" are treated alike and left
            // out; for example, postId "3" with boardId "" yields the single pair postId=3, which
            // is passed to ExecuteAsync.
            Dictionary<string, string> dict = [];
            if (!string.IsNullOrEmpty(postId)) dict.Add("postId", postId);
            if (!string.IsNullOrEmpty(departmentId)) dict.Add("departmentId", departmentId);
            if (!string.IsNullOrEmpty(boardId)) dict.Add("boardId", boardId);
            if (!string.IsNullOrEmpty(employeeDirection)) dict.Add("employeeDirection", employeeDirection);

            return ApiQuery.ExecuteAsync<List<EmployeeComboboxDto>, EmployeeComboboxDto>(ApiPath.GetForList<ApiPath.Employee>(), HttpMethod.Get, dict);
        }

        public Task<ApiResponse<List<EmployeeComboboxDto>>> GetDrivers()
            => ApiQuery.ExecuteAsync<List<EmployeeComboboxDto>, EmployeeComboboxDto>("api/Employee/GetDrivers", HttpMethod.Get);
    }
}
