/*
 * Sends JSON requests to the salary API and turns replies into an ApiResponse. GenerateRequest
 * resolves the resource against the base address and adds caller headers and a bearer token.
 * ExecuteAsync attaches the serialized body. ExecuteInternal sends the request through the
 * options' HttpClient, and ProceedResponse deserializes the reply and stamps the real HTTP status
 * onto it. Address, token and client are read from the options anew for every request.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Common.Code;
using Common.Interfaces;
using SalaryBack.Client.Abstractions;

namespace SalaryBack.Client;

public class SalaryApiQuery : ISalaryApiQuery
{
    private readonly ISalaryApiOptions _apiOptions;

    public SalaryApiQuery(ISalaryApiOptions apiOptions)
    {
        _apiOptions = apiOptions;
    }

    public Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext, TContent>(
        string resource,
        HttpMethod method,
        TContent content,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable where TContent : IContextSerializable
    {
        // Here TContent serves as its own serializer context, so the body type must supply its own
        // metadata.
        return ExecuteAsync<TReturn, TReturnContext, TContent, TContent>(resource, method, content, headers,
            cancellationToken);
    }

    public async Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext, TContent, TContentContext>(
        string resource,
        HttpMethod method,
        TContent? content,
        Dictionary<string, string>? headers = null,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
        where TContentContext : IContextSerializable
    {
        HttpRequestMessage apiRequest = GenerateRequest(resource, method, headers);
        if (content is not null)
        {
            // Serialization follows the declared TContent and the context TContentContext
            // provides, not the runtime type of the object.
            var serializedObject = JsonSerializer.Serialize(content, typeof(TContent), TContentContext.GetContext());
            apiRequest.Content = new StringContent(serializedObject, Encoding.UTF8, "application/json");
        }

        return await ExecuteInternal<TReturn, TReturnContext>(apiRequest, cancellationToken);
    }

    private async Task<ApiResponse<TReturn>> ExecuteInternal<TReturn, TReturnContext>(HttpRequestMessage apiRequest,
        CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
    {
        HttpResponseMessage apiResponse;
        try
        {
            apiResponse = await GetHttpClient().SendAsync(apiRequest, cancellationToken);
        }
        catch (HttpRequestException exception) when (exception.InnerException is SocketException or TaskCanceledException)
        {
            // Only request failures caused by a socket error or a cancellation become a synthetic
            // 503 whose reason is the exception message; other exceptions reach the caller.
            apiResponse = new HttpResponseMessage
            {
                StatusCode = HttpStatusCode.ServiceUnavailable,
                ReasonPhrase = exception.Message
            };
        }

        return await ProceedResponse<TReturn, TReturnContext>(apiResponse, cancellationToken);
    }


    private HttpRequestMessage GenerateRequest(string resource, HttpMethod method,
        Dictionary<string, string>? headers = default)
    {
        headers ??= new Dictionary<string, string>();
        // Under Uri resolution, a base path without a trailing slash loses its last segment, and a
        // resource starting with a slash replaces the whole path.
        var apiRequest = new HttpRequestMessage(method, new Uri(_apiOptions.GetApiURL(), resource));

        void AddHeader(string name, string value)
        {
            // Entries with an empty name or value are dropped instead of being sent blank.
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
            {
                apiRequest.Headers.Add(name, value);
            }
        }

        foreach (var keyValuePair in headers)
        {
            AddHeader(keyValuePair.Key, keyValuePair.Value);
        }

        // Runs after the caller headers, so an Authorization entry in headers wins over the
        // options token.
        apiRequest.Headers.Authorization ??= new AuthenticationHeaderValue("Bearer", _apiOptions.GetToken());

        return apiRequest;
    }

    private static async Task<ApiResponse<TReturn>> ProceedResponse<TReturn, TReturnContext>(
        HttpResponseMessage response, CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
    {
        string content = await response.Content.ReadAsStringAsync(cancellationToken);

        // Enums are read by name and dates go through the DateTime-parse converters; error bodies
        // are parsed too, so server messages are kept.
        var json = JsonSerializer.Deserialize<ApiResponse<TReturn>>(content,
            new JsonSerializerOptions
            {
                Converters =
                {
                    new JsonStringEnumConverter(),
                    new DateTimeConverterUsingDateTimeParse(),
                    new NullableDateTimeConverterUsingDateTimeParse()
                }
            });

        // A body of JSON null gives a bare result, with the reason phrase as the only message when
        // the status failed.
        if (json is null)
        {
            return new ApiResponse<TReturn>()
            {
                StatusCode = response.StatusCode,
                IsOk = response.IsSuccessStatusCode,
                Messages = !response.IsSuccessStatusCode ? new[] { response.ReasonPhrase } : Array.Empty<string>()
            };
        }

        // The HTTP status overrides the body's StatusCode and IsOk, so a 404 whose body says IsOk
        // true comes back with IsOk false.
        json = json with
        {
            StatusCode = response.StatusCode,
            IsOk = response.IsSuccessStatusCode
        };

        if (response is { IsSuccessStatusCode: false, StatusCode: HttpStatusCode.BadGateway })
        {
            return json with
            {
                StatusCode = HttpStatusCode.BadGateway
            };
        }

        return json;
    }

    private HttpClient GetHttpClient()
    {
        var httpClient = _apiOptions.GetHttpClient();

        // A timeout still at HttpClient's 100-second default is treated as unset and raised to
        // five minutes on the options' client itself; any other value stays.
        if (httpClient.Timeout == TimeSpan.FromSeconds(100))
        {
            httpClient.Timeout = TimeSpan.FromMinutes(5);
        }

        return httpClient;
    }
}
