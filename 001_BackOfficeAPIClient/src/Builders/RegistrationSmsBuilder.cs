/*
 * Handles phone SMS registration in two POST calls to fixed paths. PostSmsSend posts the phone
 * number and returns a string, and CheckSmsCode posts the phone together with a code and returns a
 * RegistrationSmsResultDto.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class RegistrationSmsBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<string>> PostSmsSend(string phone)
        {
            // Both calls carry their data only as name/value pairs, with no body object.
            Dictionary<string, string> dict = new()
            {
                { "phone", phone }
            };
            return ApiQuery.ExecuteAsync<string, PrimitiveContextContainer>("api/RegistrationSms/SendSms", HttpMethod.Post, dict);
        }

        public Task<ApiResponse<RegistrationSmsResultDto>> CheckSmsCode(string phone, string code)
        {
            Dictionary<string, string> dict = new()
            {
                { "phone", phone },
                { "code", code }
            };
            return ApiQuery.ExecuteAsync<RegistrationSmsResultDto>("api/RegistrationSms/CheckSmsCode", HttpMethod.Post, dict);
        }
    }
}
