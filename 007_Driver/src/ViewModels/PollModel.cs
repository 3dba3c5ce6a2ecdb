/*
 * Holds one poll question's answer state: a rating index of -1 (unrated) or 0..4 plus a comment,
 * from which comment visibility, prompt text and highlight colour are derived; a comment is
 * required unless the index is 4.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

public partial class PollModel : ObservableObject
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CommentText))]
    [NotifyPropertyChangedFor(nameof(CommentBackgroundColor))]
    [NotifyPropertyChangedFor(nameof(IsCommentVisible))]
    private int _ratingIndex = -1;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CommentBackgroundColor))]

    private string _comment = string.Empty;
    public int QuestionId { get; set; }
    public bool IsCommentVisible => RatingIndex > -1;
    public string CommentBackgroundColor => RatingIndex is -1 or 4 || string.IsNullOrEmpty(Comment) == false ? "Transparent" : "Red";
    public string CommentText => RatingIndex is -1 or 4 ? "Хотите что-нибудь добавить?" : "Заполните поле комментариев";

    /// <summary>
    /// Same rule as the red highlight: index 4 needs no comment, 0..3 need a non-empty one, and -1
    /// is never full.
    /// </summary>
    public bool IsFull => RatingIndex > -1 && (RatingIndex == 4 || string.IsNullOrEmpty(Comment) == false);

    public string Question { get; set; } = string.Empty;
}
