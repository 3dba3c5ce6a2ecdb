/*
 * CustomException subtype that takes a message and wraps the exception that caused it.
 */
namespace Common.DTO.Exceptions;

public class MailConfigCreationException: CustomException
{
    public MailConfigCreationException(string message, Exception ex)
        :base(message, ex) { }
}
