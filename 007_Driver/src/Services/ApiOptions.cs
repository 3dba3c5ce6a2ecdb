using BackOffice.API.Client.Abstractions;
using Microsoft.Maui.Storage;

namespace Driver.Services;

/// <summary>
/// The back office's address and token come from preferences ("ApiUrl", "ApiToken"), falling back to
/// placeholders; the user is the logged-in contact.
/// </summary>
public class ApiOptions(IPreferences preferences) : IApiOptions
{
    private const string DefaultApiUrl = "https://backoffice-api.example";
    private const string DefaultApiToken = "<API_TOKEN>";

    /// <summary>
    /// One handler for all clients, so a client per request shares its connections.
    /// </summary>
    private static readonly HttpMessageHandler Handler = new SocketsHttpHandler();

    public Uri GetApiURL() => new(preferences.Get("ApiUrl", DefaultApiUrl));

    public string GetToken() => preferences.Get("ApiToken", DefaultApiToken);

    public string GetUserTimeZone() => TimeZoneInfo.Local.Id;

    /// <summary>
    /// Empty before log in; ApiQuery then sends no "u-id".
    /// </summary>
    public string GetUserId()
    {
        var contactId = preferences.Get("LoggedContactId", 0);
        return contactId == 0 ? string.Empty : contactId.ToString();
    }

    /// <summary>
    /// Each call gets a new client over the one handler; ApiQuery puts the base address and token
    /// on each request.
    /// </summary>
    public HttpClient GetHttpClient() => new(Handler, disposeHandler: false);
}
