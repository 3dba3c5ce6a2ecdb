/*
 * CustomException subtype that takes just a message and leaves the inner exception null.
 */
namespace Common.DTO.Exceptions;

public class ServiceNotFoundException : CustomException
{
    public ServiceNotFoundException(string message) 
        : base(message)
    {
    }
}
