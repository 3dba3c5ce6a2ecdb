/*
 * CustomException subtype created from a message only, with no inner exception attached.
 */
namespace Common.DTO.Exceptions;

public class MailNotFoundException: CustomException
{
    public MailNotFoundException(string message)
        : base(message)
    {
    }
}
