/*
 * Base exception for custom errors; the message-only constructor passes a null inner exception.
 */
namespace Common.DTO.Exceptions;

public class CustomException(string message, Exception innerException) : Exception(message, innerException)
{
    public CustomException(string message)
        : this(message, null)
    {
    }
}
