namespace Common.Code;

using System.Collections;
using System.Net;

/// <summary>
/// The outcome of a call to a service: whether it succeeded, the HTTP status and a message.
/// </summary>
public record ApiResponse
{
    public ApiResponse()
    {
    }

    public ApiResponse(bool success, HttpStatusCode statusCode, string? message)
    {
        Success = success;
        StatusCode = statusCode;
        Message = message;
    }

    public bool Success { get; init; }

    /// <summary>
    /// The salary service's name for Success.
    /// </summary>
    public bool IsOk
    {
        get => Success;
        init => Success = value;
    }

    public HttpStatusCode StatusCode { get; init; }

    public string? Message { get; init; }

    public string?[] Messages { get; init; } = [];
}

public record ApiResponse<T> : ApiResponse
{
    public ApiResponse()
    {
    }

    public ApiResponse(bool success, HttpStatusCode statusCode, string? message, T? data)
        : base(success, statusCode, message)
    {
        Data = data;
    }

    public T? Data { get; init; }

    /// <summary>
    /// The number of items in Data when it is a collection; 1 for a single object, 0 for none.
    /// </summary>
    public int DataCount => Data switch
    {
        null => 0,
        ICollection collection => collection.Count,
        _ => 1
    };
}
