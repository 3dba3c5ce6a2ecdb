/*
 * CustomException subtype that takes just a message; its inner exception stays null.
 */
namespace Common.DTO.Exceptions;

public class PostCreationException : CustomException
{
    public PostCreationException(string message) 
        : base(message)
    {
    }
}
