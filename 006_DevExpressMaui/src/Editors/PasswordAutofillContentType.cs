/*
 * Password autofill kinds; None is zero, Password follows it.
 */
namespace DevExpress.Maui.Editors
{
    public enum PasswordAutofillContentType
    {
        None,
        Password
    }
}
