/*
 * Adds to the inherited dictionary operations a GET that lists inspection results for one period.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Builders;

public class TransportInspectionResultBuilder : DictionaryBuilder<TransportInspectionResultDto, TransportInspectionResultFilterDto>
{
	public TransportInspectionResultBuilder(IApiQuery apiQuery) : base(apiQuery) { }

	/// <summary>
	/// ApiPath embeds the period in the path, and null is passed for the remaining argument.
	/// </summary>
	public Task<ApiResponse<List<TransportInspectionResultDto>>> GetResultsForPeriod(int period, CancellationToken cancellationToken = default)
		=> ApiQuery.ExecuteAsync<List<TransportInspectionResultDto>, TransportInspectionResultDto>(ApiPath.TransportInspectionResult.GetResultsForPeriod(period), HttpMethod.Get, null, cancellationToken);
}
