using System;
using System.Net.Http;

namespace BackOffice.API.Client.Abstractions
{
    /// <summary>
    /// Represents a set of options for configuring an API service.
    /// </summary>
    public interface IApiOptions
    {
        /// <summary>
        /// Represents the base URL for an API.
        /// </summary>
        Uri GetApiURL();

        /// <summary>
        /// Represents an access token.
        /// </summary>
        string GetToken();

        /// <summary>
        /// Represents the user's time zone.
        /// </summary>
        string GetUserTimeZone();

        /// <summary>
        /// Represents the user identitifier.
        /// </summary>
        string GetUserId();

        /// <summary>
        /// Represents an HTTP client used to configure an API service.
        /// </summary>
        HttpClient GetHttpClient();
    }
}
