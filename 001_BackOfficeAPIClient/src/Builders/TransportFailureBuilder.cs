/*
 * Gives transport failures a filtered list, update by PUT, delete and fetch by id without the
 * dictionary base class. Every path is keyed by TransportFailureDto, and each call accepts a
 * cancellation token.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class TransportFailureBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        /// <summary>
        /// The filter is POSTed and the failures come back as a plain list rather than a transport
        /// DTO.
        /// </summary>
        public Task<ApiResponse<List<TransportFailureDto>>> GetFiltered(TransportFailureFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<TransportFailureDto>, TransportFailureDto, TransportFailureFilterDto>(
                ApiPath.GetFiltered<TransportFailureDto>(), HttpMethod.Post, dto, cancellationToken: ct);

        public Task<ApiResponse<TransportFailureDto>> Update(TransportFailureDto dto, bool fromApp = false, CancellationToken ct = default)
        {
            // fromApp is added only when true, as the lowercase text "true"; with false, the
            // dictionary is passed empty.
            Dictionary<string, string> dict = [];
            if (fromApp)
                dict.Add("fromApp", "true");
            // The token is passed positionally here, as the fifth argument after the body and the
            // pairs.
            return ApiQuery.ExecuteAsync<TransportFailureDto, TransportFailureDto>(ApiPath.Put<TransportFailureDto>(), HttpMethod.Put, dto, dict, ct);
        }
        public Task<ApiResponse<bool>> Delete(int id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Delete<TransportFailureDto>(id), HttpMethod.Delete, cancellationToken: ct);

        /// <summary>
        /// The id goes into the path from ApiPath.Get, and a single DTO is returned.
        /// </summary>
        public Task<ApiResponse<TransportFailureDto>> GetById(int id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<TransportFailureDto>(ApiPath.Get<TransportFailureDto>(id), HttpMethod.Get, cancellationToken: ct);
    }
}
