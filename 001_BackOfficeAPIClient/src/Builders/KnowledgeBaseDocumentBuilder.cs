/*
 * Offers a single filtered search over knowledge base documents: the filter is POSTed and a
 * transport DTO is returned. Unlike most builders here, it takes no cancellation token.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class KnowledgeBaseDocumentBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<KnowledgeBaseDocumentTransportDto>> GetFiltered(KnowledgeBaseDocumentFilterDto dto)
            => ApiQuery.ExecuteAsync<KnowledgeBaseDocumentTransportDto, KnowledgeBaseDocumentFilterDto>(ApiPath.GetFiltered<ApiPath.KnowledgeBaseDocument>(), HttpMethod.Post, dto);
    }
}
