/*
 * Adds to the inherited dictionary operations a filtered fetch and a state change for vehicle
 * equipment, both through the shared query executor with optional cancellation.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class VehicleEquipmentBuilder : DictionaryBuilder<VehicleEquipmentDto, VehicleEquipmentFilterDto>
{
	public VehicleEquipmentBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// Returns one transport-level DTO rather than a list; the filter is sent as the POST body.
	/// </summary>
	public Task<ApiResponse<VehicleEquipmentTransportDto>> GetFiltered(VehicleEquipmentFilterDto filter, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<VehicleEquipmentTransportDto, VehicleEquipmentFilterDto>(ApiPath.GetFiltered<ApiPath.VehicleEquipment>(), HttpMethod.Post, filter, null, cancellationToken);

	public Task<ApiResponse<bool>> ChangeState(int id, YesNoUnknown available, CancellationToken cancellationToken = default)
	{
		// The availability enum is sent as its integer value, not its name.
		Dictionary<string, string> parameters = new() { { "id", id.ToString() }, { "available", ((int)available).ToString() } };

		return ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>("api/VehicleEquipment/ChangeState", HttpMethod.Get, parameters, cancellationToken);
	}
}
