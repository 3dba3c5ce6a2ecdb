/*
 * Adds a list lookup of simple items to the inherited dictionary operations for manufacturers.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class TransportManufacturerBuilder : DictionaryBuilder<TransportManufacturerDto, BaseFilterDto>
{
	public TransportManufacturerBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// Takes the manufacturer-specific filter rather than the base filter type the class is
	/// declared with, and offers no cancellation token.
	/// </summary>
	public Task<ApiResponse<List<SimpleDto>>> GetForList(TransportManufacturerFilterDto filter)
		=> ApiQuery.ExecuteAsync<List<SimpleDto>, SimpleDto, TransportManufacturerFilterDto>(ApiPath.GetForList<ApiPath.TransportManufacturer>(), HttpMethod.Post, filter);
}
