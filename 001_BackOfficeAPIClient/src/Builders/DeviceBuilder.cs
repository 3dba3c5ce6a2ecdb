/*
 * Updates a device by sending it as a JSON PUT body and deletes one by a string id in the path.
 * Both read a bool reply through PrimitiveContextContainer.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;

namespace BackOffice.API.Client.Builders;

public class DeviceBuilder : BaseBuilder
{
    public DeviceBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    public Task<ApiResponse<bool>> Put(DeviceDto dto)
        => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer, DeviceDto>(ApiPath.Put<ApiPath.Device>(), HttpMethod.Put, dto);

    public Task<ApiResponse<bool>> Delete(string id)
        => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Device.DeleteDevice(id), HttpMethod.Delete);
}
