/*
 * Kinds of ticket comment; Undefined is the default zero value.
 */
namespace Common.Enums
{
    public enum TicketCommentType
    {
        Undefined,
        Comment,
        Change,
        External,
    }
}
