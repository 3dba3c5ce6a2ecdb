/*
 * Fetches short vehicle entries for a client's combobox with a GET carrying a clusters parameter.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class TransportVehicleBuilder : BaseBuilder
{
	public TransportVehicleBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	public Task<ApiResponse<List<TransportVehicleShortDto>>> GetForComboboxByClientId(int? clientId, string? clusters = null)
	{
		// The clusters key is always sent; null becomes an empty string.
		Dictionary<string, string> parameters = new() { { "clusters", clusters ?? string.Empty } };

		// GetValueOrDefault turns a null clientId into 0 in the path.
		return ApiQuery.ExecuteAsync<List<TransportVehicleShortDto>, TransportVehicleShortDto>(ApiPath.TransportVehicle.ForComboboxByClientId(clientId.GetValueOrDefault()), HttpMethod.Get, parameters);
	}
}
