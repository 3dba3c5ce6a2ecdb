/*
 * CustomException subtype built from a message alone, so its inner exception is null.
 */
namespace Common.DTO.Exceptions;

public class ExtraNotFoundException : CustomException
{
    public ExtraNotFoundException(string message)
        : base(message)
    {
    }
}
