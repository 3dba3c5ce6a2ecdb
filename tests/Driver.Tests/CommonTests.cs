/*
 * Checks shared helpers: route building in ApiPath, reading enum descriptions, month and day
 * bounds, and the Safe wrapper that turns a faulted task into a failed response.
 */
using CALVIREL.Common.Extensions;
using Common;
using Common.DTO;
using Common.Enums;
using Shared.Extensions;

namespace Driver.Tests;

public class CommonTests
{
    [Fact]
    public void ApiPath_builds_routes_from_the_type_name_with_the_dto_suffix_stripped()
    {
        // The controller name is the type name cut at Dto: SimpleDto gives Simple, and
        // RideDtoForGrid gives Ride.
        Assert.Equal("api/Simple/Filtered", ApiPath.GetFiltered<SimpleDto>());
        Assert.Equal("api/Simple/7", ApiPath.Get<SimpleDto>(7));
        Assert.Equal("api/Simple/delete/7", ApiPath.Delete<SimpleDto>(7));
        Assert.Equal("Ride", ApiPath.CtrlName("RideDtoForGrid"));
    }

    [Fact]
    public void ApiPath_fills_the_named_slots_in_order()
    {
        // Arguments fill the route's slots from left to right. A bool prints as True, and an enum
        // prints as its number (Vehicle as 2) or as its name (Comments), depending on the route.
        Assert.Equal("api/Ride/AcceptRideRequestRoute/5/9", ApiPath.Ride.AcceptRideRequest(5, 9));
        Assert.Equal("api/Ride/ToggleIsReleasedRoute/5/True", ApiPath.Ride.ToggleIsReleased(5, true));
        Assert.Equal("api/GpsMobile/Coordinates/2/4", ApiPath.GpsMobile.GetCoordinates(GpsDataType.Vehicle, 4));
        Assert.Equal("api/FileEntity/GetEntityPhotos/3/Comments", ApiPath.FileEntity.EntityPhotos(3, EntityType.Comments));
    }

    [Fact]
    public void GetLocalizedDescription_reads_the_description_else_the_name()
    {
        // Comments has a description, returned in Russian. YesNo.Yes has none, so its name comes
        // back.
        Assert.Equal("Комментарии", EntityType.Comments.GetLocalizedDescription());
        Assert.Equal("Yes", YesNo.Yes.GetLocalizedDescription());
    }

    [Fact]
    public void Month_and_day_bounds()
    {
        // From a time on the 10th, the month starts on the 1st at midnight. The month and the day
        // each end one tick before the next midnight that follows them.
        var day = new DateTime(2024, 2, 10, 13, 5, 0);
        Assert.Equal(new DateTime(2024, 2, 1), day.StartOfMonth());
        Assert.Equal(new DateTime(2024, 3, 1).AddTicks(-1), day.EndOfMonth());
        Assert.Equal(new DateTime(2024, 2, 11).AddTicks(-1), day.EndOfTheDay());
    }

    [Fact]
    public async Task Safe_folds_a_throwing_call_into_an_unsuccessful_response()
    {
        // The exception's message becomes the response message, and DataCount is 0 because there
        // is no data.
        var response = await Task.FromException<Common.Code.ApiResponse<List<int>>>(new HttpRequestException("down")).Safe();

        Assert.False(response.Success);
        Assert.Equal("down", response.Message);
        Assert.Equal(0, response.DataCount);
    }
}
