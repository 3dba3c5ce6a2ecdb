/*
 * Posts a vehicle filter as the JSON body to the fixed path api/Client/GetVehicles. The reply type
 * also serves as its own parsing context, and the caller's token can cancel the request.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;

namespace BackOffice.API.Client.Builders;

public class ClientBuilder : BaseBuilder
{
    public ClientBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<PossibleVehicleClientTransportDto>> GetVehicles(PossibleVehicleClientFilterDto filter, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<PossibleVehicleClientTransportDto, PossibleVehicleClientFilterDto>("api/Client/GetVehicles", HttpMethod.Post, filter, cancellationToken: cancellationToken);
}
