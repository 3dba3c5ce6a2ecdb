/*
 * Kinds of editor icons, such as start, end, error, clear, drop-down, value step and password
 * visibility.
 */
namespace DevExpress.Maui.Editors.Internal {
    internal enum IconType {
        Start,
        End,
        Error,
        Clear,
        Date,
        Time,
        DropDown,
        DropUp,
        Submit,
        IncValue,
        DecValue,
        ShowPassword,
        HidePassword
    }
}
