/*
 * Reads and changes pipeline statuses of entities. GetForList sends GET pairs built from an
 * EntityType and optional filters, GetForListManyStatus POSTs a whole filter DTO instead, and
 * ChangeStatus POSTs a change DTO and returns a bool. All three calls use fixed literal paths.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class PipelineStatusBuilder(IApiQuery ap) : DictionaryBuilder<PipelineStatusDto, PipelineStatusFilterDto>(ap)
    {
        public Task<ApiResponse<List<PipelineStatusSimpleDto>>> GetForList(EntityType type, int? id = null, int? pipelineId = null, bool? notEnd = null)
        {
            // entityType is always sent, as the enum member name produced by ToString.
            Dictionary<string, string> dict = new()
            {
                { "entityType", type.ToString() }
            };

            // Each optional filter is added only when it has a value. For id 5, no pipelineId and
            // notEnd false, the pairs are entityType, entityId=5 and notEnd=False, because bool
            // ToString gives capitalised text.
            if (id.HasValue)
                dict.Add("entityId", id.ToString() ?? string.Empty);
            if (pipelineId.HasValue)
                dict.Add("pipelineId", pipelineId.ToString() ?? string.Empty);
            if (notEnd.HasValue)
                dict.Add("notEnd", notEnd.ToString() ?? string.Empty);

            return ApiQuery.ExecuteAsync<List<PipelineStatusSimpleDto>, PipelineStatusSimpleDto>("api/PipelineStatus/ForListFiltered", HttpMethod.Get, dict);
        }
        public Task<ApiResponse<List<PipelineStatusSimpleDto>>> GetForListManyStatus(PipelineStatusFilterDto dto)
            => ApiQuery.ExecuteAsync<List<PipelineStatusSimpleDto>, PipelineStatusSimpleDto, PipelineStatusFilterDto>("api/PipelineStatus/ForListFilteredManyStatus", HttpMethod.Post, dto);

        public Task<ApiResponse<bool>> ChangeStatus(PipelineStatusChangeDto dto)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer, PipelineStatusChangeDto>("api/PipelineStatus/UpdateEntityStatus", HttpMethod.Post, dto);
    }
}
