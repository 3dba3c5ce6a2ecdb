/*
 * CustomException subtype declared with a primary constructor that takes only a message.
 */
using Common.DTO;
using Common.Enums;

namespace Common.DTO.Exceptions;

public class UIElementNotFoundException(string message) : CustomException(message)
{
}
