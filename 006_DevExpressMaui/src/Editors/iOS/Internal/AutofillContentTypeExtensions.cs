/*
 * Translates the cross-platform AutofillContentType and PasswordAutofillContentType values into
 * UIKit UITextContentType constants for iOS text input. Each enum member is matched in a switch.
 * None, any unlisted value, and one-time codes on systems below 12.0 return the single shared
 * emptyContentType. Most cases map to the constant with the same name, a few are renamed, and the
 * members prefixed IOS map to types that have no cross-platform counterpart.
 */
namespace DevExpress.Maui.Editors.iOS.Internal {
    using DevExpress.Maui.Editors;
    using UIKit;
    using Foundation;

    static class AutofillContentTypeExtensions {
        /// <summary>
        /// Created once and returned for every unmapped case, so those cases never return null.
        /// </summary>
        static NSString emptyContentType = new NSString(string.Empty);
        public static NSString ToTextContentType(this AutofillContentType contentType) {
            switch(contentType) {
                case AutofillContentType.None:
                    return emptyContentType;
                case AutofillContentType.Username:
                    return UITextContentType.Username;
                case AutofillContentType.EmailAddress:
                    return UITextContentType.EmailAddress;
                case AutofillContentType.CreditCardNumber:
                    return UITextContentType.CreditCardNumber;
                case AutofillContentType.Name:
                    return UITextContentType.Name;
                case AutofillContentType.MiddleName:
                    return UITextContentType.MiddleName;
                case AutofillContentType.FamilyName:
                    return UITextContentType.FamilyName;
                case AutofillContentType.GivenName:
                    return UITextContentType.GivenName;
                case AutofillContentType.NamePrefix:
                    return UITextContentType.NamePrefix;
                case AutofillContentType.NameSuffix:
                    return UITextContentType.NameSuffix;
                case AutofillContentType.PhoneNumber:
                    // The names differ here: PhoneNumber maps to TelephoneNumber. Below,
                    // AddressStreet maps to FullStreetAddress and AddressCountry maps to
                    // CountryName.
                    return UITextContentType.TelephoneNumber;
                case AutofillContentType.OneTimeCode:
                    // OneTimeCode is returned only on iOS 12.0 or later; earlier systems get
                    // emptyContentType.
                    if(UIDevice.CurrentDevice.CheckSystemVersion(12, 0))
                        return UITextContentType.OneTimeCode;
                    return emptyContentType;
                case AutofillContentType.PostalCode:
                    return UITextContentType.PostalCode;
                case AutofillContentType.AddressStreet:
                    return UITextContentType.FullStreetAddress;
                case AutofillContentType.AddressCity:
                    return UITextContentType.AddressCity;
                case AutofillContentType.AddressState:
                    return UITextContentType.AddressState;
                case AutofillContentType.AddressCountry:
                    return UITextContentType.CountryName;
                case AutofillContentType.IOSAddressCityAndState:
                    return UITextContentType.AddressCityAndState;
                case AutofillContentType.IOSAddressStreetLine1:
                    return UITextContentType.StreetAddressLine1;
                case AutofillContentType.IOSAddressStreetLine2:
                    return UITextContentType.StreetAddressLine2;
                case AutofillContentType.IOSAddressSublocality:
                    return UITextContentType.Sublocality;
                case AutofillContentType.IOSJobTitle:
                    return UITextContentType.JobTitle;
                case AutofillContentType.IOSLocation:
                    return UITextContentType.Location;
                case AutofillContentType.IOSNickname:
                    return UITextContentType.Nickname;
                case AutofillContentType.IOSOrganizationName:
                    return UITextContentType.OrganizationName;
                case AutofillContentType.IOSUrl:
                    return UITextContentType.Url;
                // Any value not listed above, including an integer cast to the enum, returns
                // emptyContentType.
                default:
                    return emptyContentType;
            }
        }
        /// <summary>
        /// Only Password has a mapping; None and every other value give emptyContentType.
        /// </summary>
        public static NSString ToTextContentType(this PasswordAutofillContentType contentType) {
            switch(contentType) {
                case PasswordAutofillContentType.None:
                    return emptyContentType;
                case PasswordAutofillContentType.Password:
                    return UITextContentType.Password;
                default:
                    return emptyContentType;
            }
        }
    }
}
