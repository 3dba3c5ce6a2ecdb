/*
 * Maps a string id to a fixed format string; an id with no case gets an empty string.
 */
namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// The format strings of group captions and date-interval groups.
    /// </summary>
    public static class CollectionViewLocalizer {
        public static string GetString(CollectionViewStringId id) {
            switch(id) {
                case CollectionViewStringId.GroupIntervalMonthDisplayFormat: return "MMMM yyyy";
                case CollectionViewStringId.GroupIntervalYearDisplayFormat: return "yyyy";
                // A composite format of two arguments: "Status" and "Open" give "Status: Open".
                case CollectionViewStringId.GroupCaptionDisplayFormat: return "{0}: {1}";
                default: return string.Empty;
            }
        }
    }
}
