/*
 * Groups ride operations: reading route points for a tracking, setting the released flag,
 * accepting or rejecting ride requests, and loading production vehicle routes and a driver
 * schedule. Calls that carry only ids or flags put them into the path through ApiPath.Ride helpers
 * and use GET, while the two calls with filter DTOs POST them to fixed literal paths.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class RideBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        /// <summary>
        /// Unlike the other ride calls, this one takes no cancellation token.
        /// </summary>
        public Task<ApiResponse<List<RouteUnitPointForMobileDto>>> PointsByTracking(int id)
            => ApiQuery.ExecuteAsync<List<RouteUnitPointForMobileDto>, RouteUnitPointForMobileDto>(ApiPath.Ride.PointsByTracking(id), HttpMethod.Get);

        /// <summary>
        /// Both the ride id and the released value are handed to ApiPath.Ride.ToggleIsReleased to
        /// build the path, with no body, and the result is a bool.
        /// </summary>
        public Task<ApiResponse<bool>> ToggleIsReleased(int id, bool released, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Ride.ToggleIsReleased(id, released), HttpMethod.Get, cancellationToken: ct);

        public Task<ApiResponse<List<ProductionVehicleRideDto>>> GetProductionVehicles(ProductionVehicleRideFilterDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<ProductionVehicleRideDto>, ProductionVehicleRideDto, ProductionVehicleRideFilterDto>("api/Ride/ProductionVehiclesRoute", HttpMethod.Post, dto, cancellationToken: ct);

        /// <summary>
        /// Accept and Reject take the same request id and tracking pair and differ only in the path
        /// helper they use.
        /// </summary>
        public Task<ApiResponse<bool>> AcceptRideRequest(int requestId, int tracking, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Ride.AcceptRideRequest(requestId, tracking), HttpMethod.Get, cancellationToken: ct);

        public Task<ApiResponse<bool>> RejectRideRequest(int requestId, int tracking, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer>(ApiPath.Ride.RejectRideRequest(requestId, tracking), HttpMethod.Get, cancellationToken: ct);

        /// <summary>
        /// The schedule filter is POSTed to a fixed path, and one schedule DTO per entry comes back
        /// in a list.
        /// </summary>
        public Task<ApiResponse<List<RideMobileDriverScheduleDto>>> GetSchedule(ScheduleForDriverFiltersDto dto, CancellationToken ct = default)
            => ApiQuery.ExecuteAsync<List<RideMobileDriverScheduleDto>, RideMobileDriverScheduleDto, ScheduleForDriverFiltersDto>("api/Ride/getTimeTableForMobileDriver", HttpMethod.Post, dto, cancellationToken: ct);
    }
}
