/*
 * Date-only autofill kinds; None is zero, two Android-prefixed members follow.
 */
namespace DevExpress.Maui.Editors
{
    public enum DateAutofillContentType
    {
        None,
        AndroidBirthDate,
        AndroidCreditCardExpirationDate
    }
}
