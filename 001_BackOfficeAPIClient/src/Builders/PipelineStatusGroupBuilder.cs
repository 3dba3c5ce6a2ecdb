/*
 * Extends the status group dictionary operations with a list query for one pipeline. The pipeline
 * id goes into the path, and the entity types string goes as the entityTypes pair.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class PipelineStatusGroupBuilder(IApiQuery ap) : DictionaryBuilder<PipelineStatusGroupDto, BaseFilterDto>(ap)
    {
        public Task<ApiResponse<List<SimpleDto>>> GetForList(string types, int pipelineId, CancellationToken ct = default)
        {
            // types is passed through unchanged, with no check for null or empty.
            Dictionary<string, string> dict = new()
            {
                { "entityTypes", types }
            };
            return ApiQuery.ExecuteAsync<List<SimpleDto>, SimpleDto>(ApiPath.PipelineStatusGroup.PipelineStatusGroupForListFiltered(pipelineId), HttpMethod.Get, dict, cancellationToken: ct);
        }
    }
}
