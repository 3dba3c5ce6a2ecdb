/*
 * Maps two kinds of comment records into one display shape with a date, an author and an HTML
 * comment body. It also exposes date and time parts for display and sorting.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Common.DTO;
using Driver.Helpers;

namespace Driver.ViewModels;

public class CommentsPageModel : ObservableObject
{
    public CommentsPageModel(EntityCommentDto dto)
    {
        Date = dto.CreatedOnDate;
        CreatedBy = dto.CreatedByInitials;
        Comment = dto.Comment ?? string.Empty;
    }

    public CommentsPageModel(TicketCommentDto dto)
    {
        // The date string is parsed with the current culture.
        Date = Convert.ToDateTime(dto.CreatedOnToString);
        // The author is the text before the first " (", passed through RebildName.
        CreatedBy = !string.IsNullOrEmpty(dto.CreatedBy) ? dto.CreatedBy.Substring(0, dto.CreatedBy.IndexOf(" (")).RebildName() : string.Empty;
        // Text already containing <p> is used as is; otherwise it is wrapped, so "Done" becomes
        // "<p>Done</p>".
        Comment = !string.IsNullOrEmpty(dto.Text) ? (dto.Text.Contains("<p>") ? dto.Text : "<p>" + dto.Text + "</p>") : string.Empty;
    }

    public DateTime Date { get; set; }
    public string CreatedBy { get; set; }
    public string Comment { get; set; }

    public string DateString => Date.ToString("dd.MM.yyyy");
    public string TimeString => Date.ToString("HH:mm");

    /// <summary>
    /// Dropping the time gives entries from the same day one shared key, while Time carries the
    /// time of day on its own.
    /// </summary>
    public DateTime SortDate => Date.Date;
    public TimeSpan Time => Date.TimeOfDay;

}
