/*
 * Contract for sending one request to a resource path and getting back a typed ApiResponse.
 */
using System.Net.Http;
using Common.Code;
using Common.Interfaces;

namespace SalaryBack.Client.Abstractions;

public interface ISalaryApiQuery
{
    /// <summary>
    /// Both the body type and TReturnContext must implement IContextSerializable; headers and
    /// cancellation are optional.
    /// </summary>
    Task<ApiResponse<TReturn>>
        ExecuteAsync<TReturn, TReturnContext, TContent>(string resource, HttpMethod method, TContent content,
            Dictionary<string, string>? headers = null, CancellationToken cancellationToken = default)
        where TReturnContext : IContextSerializable
        where TContent : IContextSerializable;
}
