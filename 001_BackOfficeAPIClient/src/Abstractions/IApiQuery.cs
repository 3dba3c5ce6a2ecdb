/*
 * Declares the contract for sending an HTTP request to a URL with a chosen method and optional
 * query parameters, getting back a typed ApiResponse; the four overloads differ by whether a
 * request body is sent and whether a separate context type is named for the result.
 */
using Common.Code;
using Common.Interfaces;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BackOffice.API.Client.Abstractions
{
    public interface IApiQuery
    {
        Task<ApiResponse<TReturn>> ExecuteAsync<TReturn>(string url, HttpMethod method, Dictionary<string, string> queryParameters = null, CancellationToken cancellationToken = default) where TReturn : IContextSerializable;
        /// <summary>
        /// Here TReturn itself is unconstrained, and only TReturnContext must implement
        /// IContextSerializable.
        /// </summary>
        Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext>(string url, HttpMethod method, Dictionary<string, string> queryParameters = null, CancellationToken cancellationToken = default) where TReturnContext : IContextSerializable;
        /// <summary>
        /// Adds a request body of type TContent, which, like TReturn, must implement
        /// IContextSerializable.
        /// </summary>
        Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TContent>(string url, HttpMethod method, TContent content, Dictionary<string, string> queryParameters = null, CancellationToken cancellationToken = default)
            where TReturn : IContextSerializable
            where TContent : IContextSerializable;
        Task<ApiResponse<TReturn>> ExecuteAsync<TReturn, TReturnContext, TContent>(string url, HttpMethod method, TContent content, Dictionary<string, string> queryParameters = null, CancellationToken cancellationToken = default)
            where TReturnContext : IContextSerializable
            where TContent : IContextSerializable;
    }
}
