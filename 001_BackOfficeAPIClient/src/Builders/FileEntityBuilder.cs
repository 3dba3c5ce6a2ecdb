/*
 * Handles files attached to other entities. Photos are listed by entity id and EntityType, a file
 * is deleted by its own id, and Save PUTs the file DTO together with the owning entity id.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class FileEntityBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<List<FileDataDto>>> GetEntityPhotos(int id, EntityType type, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<FileDataDto>, FileDataDto>(ApiPath.FileEntity.EntityPhotos(id, type), HttpMethod.Get, cancellationToken: ct);

        public Task<ApiResponse<bool>> Delete(int id)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Delete<ApiPath.FileEntity>(id), HttpMethod.Delete);

        public Task<ApiResponse<FileEntityDto>> Save(FileEntityDto dto, int entityId)
        {
            // The owner id travels as a separate entityId pair beside the body rather than inside
            // the DTO; entityId 42 is sent as the string "42".
            Dictionary<string, string> dict = new() { { "entityId", entityId.ToString() } };
            return ApiQuery.ExecuteAsync<FileEntityDto, FileEntityDto>(ApiPath.Put<ApiPath.FileEntity>(), HttpMethod.Put, dto, dict);
        }
    }
}
