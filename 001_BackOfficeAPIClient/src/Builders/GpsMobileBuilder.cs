/*
 * Carries mobile GPS data both ways. Put uploads a tracking DTO and gets a bool back, and
 * GetCoordinates reads a GpsMobileDto for an object chosen by GpsDataType and id.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Enums;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class GpsMobileBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<bool>> Put(GpsMobileTrackingDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer, GpsMobileTrackingDto>(ApiPath.Put<ApiPath.GpsMobile>(), HttpMethod.Put, dto, cancellationToken: ct);

        /// <summary>
        /// ApiPath.GpsMobile.GetCoordinates places both the data type and the id in the path, and
        /// no body argument is passed.
        /// </summary>
        public Task<ApiResponse<GpsMobileDto>> GetCoordinates(GpsDataType type, int id, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<GpsMobileDto>(ApiPath.GpsMobile.GetCoordinates(type, id), HttpMethod.Get, cancellationToken: ct);
    }
}
