/*
 * Adds to the inherited dictionary operations a lookup of one indicator's standard value.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class TypesOfDifferentBusinessIndicatorsBuilder : DictionaryBuilder<TypesOfDifferentBusinessIndicatorsDto, TypesOfDifferentBusinessIndicatorsFilterDto>
{
	public TypesOfDifferentBusinessIndicatorsBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// The float result is read through the primitive serializer context, and the id is part of the
	/// path ApiPath builds.
	/// </summary>
	public Task<ApiResponse<float>> GetStandardIndicatorById(int id)
		=> ApiQuery.ExecuteAsync<float, PrimitiveContextContainer>(ApiPath.TypesOfDifferentBusinessIndicators.StandardIndicatorById(id), HttpMethod.Get);
}
