/*
 * Check edit icon states: Checked is default zero, then Unchecked, Indeterminate.
 */
namespace DevExpress.Maui.Editors.Internal
{
    enum CheckEditIconType
    {
        Checked, 
        Unchecked,
        Indeterminate
    }
}
