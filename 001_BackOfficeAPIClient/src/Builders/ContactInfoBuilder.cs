/*
 * Looks up registration results by phone number with a GET whose path ApiPath builds, passing the
 * result type explicitly as its own parsing context.
 */
using Common;
using Common.Code;
using Common.DTO;
using BackOffice.API.Client.Abstractions;

namespace BackOffice.API.Client.Builders;

/// <summary>
/// ContactInfoDto only fills the base's type parameter; the lookup below returns a different type.
/// </summary>
public class ContactInfoBuilder : BaseContactInfoBuilder<ContactInfoDto>
{
    public ContactInfoBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<RegistrationSmsResultDto>> GetContactInfosByPhone(string phoneNumber, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<RegistrationSmsResultDto, RegistrationSmsResultDto>(ApiPath.ContactInfo.GetContactInfosByPhone(phoneNumber),
            HttpMethod.Get, cancellationToken: cancellationToken);
}
