/*
 * Sends HTTP requests to the back-office API and returns every outcome as an ApiResponse. The
 * public ExecuteAsync overloads only fill in default type arguments, and all of them end in one of
 * two bodies, one with no content and one that adds a JSON body. Both build the request with
 * GenerateRequest, send it in ExecuteInternal through the client taken from options, and parse the
 * reply in ProceedResponse. Socket failures, cancellations and bodies that cannot be parsed come
 * back as unsuccessful responses instead of exceptions.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.Interfaces;

namespace BackOffice.API.Client;

public class ApiQuery : IApiQuery
{
private readonly IApiOptions _apiOptions;

    public ApiQuery(IApiOptions apiOptions)
    {
        _apiOptions = apiOptions;
    }

    /// <inheritdoc />
    public Task<ApiResponse<TReturn>> ExecuteAsync<TReturn>(
        string resource,
        HttpMethod method,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturn : IContextSerializable
        => ExecuteAsync<TReturn, TReturn>(resource, method, headers, cancellationToken);

    /// <inheritdoc />
    public async Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext>(
        string resource,
        HttpMethod method,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
    {
        // The request is disposed only after ExecuteInternal has read and parsed the response,
        // because the awaited call sits inside the using scope.
        using var apiRequest = GenerateRequest(resource, method, headers);
        return await ExecuteInternal<TReturn, TReturnContext>(apiRequest, cancellationToken);
    }

    /// <inheritdoc />
    public Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TContent>(
        string resource,
        HttpMethod method,
        TContent? content,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturn : IContextSerializable
        where TContent : IContextSerializable
        => ExecuteAsync<TReturn, TReturn, TContent>(resource, method, content, headers, cancellationToken);

    /// <inheritdoc />
    public Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext, TContent>(
        string resource,
        HttpMethod method,
        TContent? content,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
        where TContent : IContextSerializable
        => ExecuteAsync<TReturn, TReturnContext, TContent, TContent>(resource, method, content, headers, cancellationToken);

    /// <inheritdoc />
    public async Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext, TContent, TContentContext>(
        string resource,
        HttpMethod method,
        TContent? content,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
        where TContentContext : IContextSerializable
    {
        using var apiRequest = GenerateRequest(resource, method, headers);

        // A null content sends the request with no body at all, not a JSON null.
        if (content is not null && apiRequest.RequestUri is not null)
        {
            // The JSON options come from TContentContext, not TContent, so one type can be
            // serialized with another type's context; the builders pass the DTO type itself.
            var serializedObject = JsonSerializer.Serialize(content, ApiJsonOptions<TContentContext>.Default);
            apiRequest.Content = new StringContent(serializedObject, Encoding.UTF8, "application/json");
        }

        return await ExecuteInternal<TReturn, TReturnContext>(apiRequest, cancellationToken);
    }

    private async Task<ApiResponse<TReturn>> ExecuteInternal<TReturn, TReturnContext>(
        HttpRequestMessage apiRequest,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
    {
        HttpResponseMessage responseMessage;
        try
        {
            // Token and base address are read from options for every request, so their changes
            // take effect on the next request.
            responseMessage = await GetHttpClient().SendAsync(apiRequest, cancellationToken);
        }
        catch (Exception ex) when ((ex is HttpRequestException { InnerException: System.Net.Sockets.SocketException })
                                   || (ex is TaskCanceledException))
        {
            // Socket-level errors and cancellations, including an HttpClient timeout, become a 503
            // with the exception message as the reason; any other exception reaches the caller.
            responseMessage = new HttpResponseMessage
            {
                StatusCode = HttpStatusCode.ServiceUnavailable,
                ReasonPhrase = ex.Message
            };
        }

        return await ProceedResponse<TReturn, TReturnContext>(responseMessage, cancellationToken);
    }


    private HttpRequestMessage GenerateRequest(string resource, HttpMethod method, Dictionary<string, string>? headers = null)
    {
        headers ??= new Dictionary<string, string>();

        var baseAddress = _apiOptions.GetApiURL();
        // Without a base address the resource stays relative, so it relies on the HttpClient's own
        // BaseAddress. With a base address, standard URI resolution applies, so a base path
        // without a trailing slash loses its last segment.
        var apiRequest = baseAddress is null
            ? new HttpRequestMessage(method, resource)
            : new HttpRequestMessage(method, new Uri(baseAddress, resource));
        void AddHeader(string key, string value)
        {
            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
            {
                apiRequest.Headers.Add(key, value);
            }
        }

        // Caller headers are added first, and the defaults below only fill gaps, so caller values
        // take precedence.
        foreach (var keyValuePair in headers)
        {
            AddHeader(keyValuePair.Key, keyValuePair.Value);
        }

        // A caller-supplied Authorization header is kept; otherwise a Bearer token is read from
        // options for this request.
        if (apiRequest.Headers.Authorization is null)
        {
            apiRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _apiOptions.GetToken());
        }

        // The default is skipped whenever the key exists, even if AddHeader dropped its empty
        // value, so passing X-Timezone with an empty string sends no time zone at all.
        if (!headers.ContainsKey("X-Timezone"))
        {
            AddHeader("X-Timezone", _apiOptions.GetUserTimeZone());
        }

        if (!headers.ContainsKey("u-id"))
        {
            AddHeader("u-id", _apiOptions.GetUserId());
        }

        if (!headers.ContainsKey("Accept-Language"))
        {
            // Uses the calling thread's UI culture; under the invariant culture the name is empty,
            // so AddHeader sends no Accept-Language.
            AddHeader("Accept-Language", CultureInfo.CurrentUICulture.Name);
        }

        return apiRequest;
    }

    private static async Task<ApiResponse<TReturn>> ProceedResponse<TReturn, TReturnContext>(
        HttpResponseMessage response,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
    {
        var content = await response.Content.ReadAsStringAsync(cancellationToken);
        try
        {
            // The body is parsed for error statuses too, using options from TReturnContext; the
            // builders pass the element type when TReturn is a list.
            return new ApiResponse<TReturn>(response.IsSuccessStatusCode, response.StatusCode,
                response.ReasonPhrase ?? string.Empty, JsonSerializer.Deserialize<TReturn>(content, ApiJsonOptions<TReturnContext>.Default));
        }
        catch (Exception ex)
        {
            // Any parse failure, including an empty body, replaces the original status with
            // BadRequest, success false, the exception message and a default payload.
            return new ApiResponse<TReturn>(false, HttpStatusCode.BadRequest, ex.Message, default);
        }
    }

    /// <summary>
    /// Returns the shared client from options; its timeout setting applies to all its users.
    /// </summary>
    private HttpClient GetHttpClient()
    {
        var client = _apiOptions.GetHttpClient();

        // Only HttpClient's default 100-second timeout is raised, to five minutes; another value
        // set elsewhere, such as 30 seconds, is left as it is.
        if (client.Timeout == TimeSpan.FromSeconds(100))
        {
            client.Timeout = TimeSpan.FromMinutes(5);
        }

        return client;
    }
}
