/*
 * Useful driver contacts builder; every operation is inherited from the dictionary builder,
 * filtered by the base filter.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders;

public class UsefulContactForDriverBuilder : DictionaryBuilder<UsefulContactForDriverDto, BaseFilterDto>
{
	public UsefulContactForDriverBuilder(IApiQuery apiQuery) : base(apiQuery) { }
}
