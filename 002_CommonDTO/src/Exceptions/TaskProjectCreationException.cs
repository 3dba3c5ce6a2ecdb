/*
 * CustomException subtype built from a message alone, with no inner exception attached.
 */
namespace Common.DTO.Exceptions;

public class TaskProjectCreationException : CustomException
{
    public TaskProjectCreationException(string message)
        : base(message)
    {
    }
}
