/*
 * CustomException subtype built from a message alone, with no wrapped cause.
 */
namespace Common.DTO.Exceptions;

public class PostNotFoundException : CustomException
{
    public PostNotFoundException(string message)
        : base(message)
    {
    }
}
