/*
 * Ticket comment kinds. Unnumbered members count up from None = 0, so CreateTicket is 1, Completed
 * 7 and Closed 8.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Enums;

public enum TicketCommentType
{
    None = 0,
    CreateTicket,
    StartTicket,
    PauseTicket,
    OnTest,
    BackToTest,
    BackToDev,

    [Display(Name = "В готово(?)")]
    Completed,
    
    [Display(Name = "В закрыто(?)")]
    Closed,

    EditTemplateType,
}
