namespace DevExpress.Maui.Core.Internal {
    /// <summary>
    /// Provides the ability to query the index, item, and value of the selected item.
    /// </summary>
    public readonly record struct DXSelectionBundle(int SelectedIndex, object? SelectedItem, object? SelectedValue) {
        /// <summary>
        /// The parameterless constructor gives the empty selection, index -1, instead of the
        /// all-default index 0.
        /// </summary>
        public DXSelectionBundle()
            : this(-1, null, null) { }

        /// <summary>
        /// Indicates whether the current object represents an empty selection.
        /// </summary>
        public bool IsEmpty => this.SelectedIndex == -1;

        /// <summary>
        /// The same value as new DXSelectionBundle().
        /// </summary>
        public static readonly DXSelectionBundle Empty = new DXSelectionBundle(-1, null, null);
    }
}
