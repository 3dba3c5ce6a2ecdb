/*
 * Sends transport inspection requests through the shared query executor: a filtered list fetch and
 * an inspection update, both as POST with the caller's DTO as body and an optional cancellation
 * token.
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

public class TransportInspectionBuilder : BaseBuilder
{
	public TransportInspectionBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// ApiPath derives this path from the DTO type, while the update below uses a literal path.
	/// </summary>
	public Task<ApiResponse<List<TransportInspectionDto>>> GetFiltered(TransportInspectionFilterDto filter, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<List<TransportInspectionDto>, TransportInspectionDto, TransportInspectionFilterDto>(ApiPath.GetFiltered<TransportInspectionDto>(), HttpMethod.Post, filter, null, cancellationToken);

	public Task<ApiResponse<TransportInspectionDto>> UpdateInspectionInfo(TransportInspectionDto inspection, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<TransportInspectionDto, TransportInspectionDto>("api/TransportInspection/UpdateInspected", HttpMethod.Post, inspection, null, cancellationToken);
}
