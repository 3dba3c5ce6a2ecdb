namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// Sorts the items (inside each group when the view is grouped) by a field.
    /// </summary>
    public class SortDescription : SortDescriptionBase {
    }
}
