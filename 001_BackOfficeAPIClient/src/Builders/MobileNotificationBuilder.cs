/*
 * Serves notification calls at fixed literal paths. SendReview POSTs an app review to the email
 * notification endpoint and gets a bool, and GetNotificationByFilters POSTs a filter and gets a
 * list; neither call takes a cancellation token.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders
{
    public class MobileNotificationBuilder(IApiQuery ap) : BaseBuilder(ap)
    {
        public Task<ApiResponse<bool>> SendReview(MobileAppReviewDto dto)
            => ApiQuery.ExecuteAsync<bool, PrimitiveContextContainer, MobileAppReviewDto>("api/MobileNotification/SendToEmailNotification", HttpMethod.Post, dto);

        public Task<ApiResponse<List<MobileNotificationForMobileDto>>> GetNotificationByFilters(MobileNotificationFilterDto dto)
            => ApiQuery.ExecuteAsync<List<MobileNotificationForMobileDto>, MobileNotificationForMobileDto, MobileNotificationFilterDto>("api/MobileNotification/NotificationByFilters", HttpMethod.Post, dto);
    }
}
