/*
 * CustomException subtype created from a message only; it adds no members of its own.
 */
namespace Common.DTO.Exceptions;

public class PostPermissionNotFoundException : CustomException
{
    public PostPermissionNotFoundException(string message) : base(message)
    {
    }
}
