namespace Shared.Extensions;

using Common.Code;

using System.Net;

public static class ApiResponseExtensions
{
    /// <summary>
    /// Awaits a call and folds whatever it throws into an unsuccessful response carrying the
    /// exception's message, so callers only check Success.
    /// </summary>
    public static async Task<ApiResponse<T>> Safe<T>(this Task<ApiResponse<T>> call)
    {
        try
        {
            return await call;
        }
        catch (Exception ex)
        {
            return new ApiResponse<T>(false, HttpStatusCode.InternalServerError, ex.Message, default);
        }
    }
}
