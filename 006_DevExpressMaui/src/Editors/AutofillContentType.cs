/*
 * Enumerates autofill content kinds with implicit sequential values starting at None as zero;
 * unprefixed members come first, then Android-prefixed and IOS-prefixed groups.
 */
namespace DevExpress.Maui.Editors
{
    public enum AutofillContentType
    {
        None,
        Username,
        EmailAddress,
        CreditCardNumber,
        Name,
        MiddleName,
        FamilyName,
        GivenName,
        NamePrefix,
        NameSuffix,
        PhoneNumber,
        OneTimeCode,
        PostalCode,
        AddressStreet,
        AddressCity,
        AddressState,
        AddressCountry,
        /// <summary>
        /// Values are positional throughout, so inserting any member renumbers every member after
        /// it.
        /// </summary>
        AndroidBirthDate,
        AndroidBirthDay,
        AndroidBirthMonth,
        AndroidBirthYear,
        AndroidCreditCardExpirationDate,
        AndroidCreditCardExpirationDay,
        AndroidCreditCardExpirationMonth,
        AndroidCreditCardExpirationYear,
        AndroidCreditCardSecurityCode,
        AndroidGender,
        AndroidNewUsername,
        AndroidMiddleNameInitial,
        AndroidPhoneCountryCode,
        AndroidPhoneNational,
        AndroidPhoneNumberDevice,
        AndroidAddress,
        AndroidAddressExtendedAddress,
        AndroidAddressExtendedPostalCode,
        /// <summary>
        /// IOSUrl ends the list; members appended after it keep existing values unchanged.
        /// </summary>
        IOSAddressCityAndState,
        IOSAddressStreetLine1,
        IOSAddressStreetLine2,
        IOSAddressSublocality,
        IOSJobTitle,
        IOSLocation,
        IOSNickname,
        IOSOrganizationName,
        IOSUrl
    }
}
