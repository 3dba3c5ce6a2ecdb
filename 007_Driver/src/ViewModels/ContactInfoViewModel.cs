using Common.DTO;
using Common.Enums;

namespace Driver.ViewModels;

/// <summary>
/// One of the driver's contact details; a phone can be called or messaged.
/// </summary>
public class ContactInfoViewModel
{
    public ContactInfoViewModel(ContactInfoShortDto dto)
    {
        ContactInfoTypeId = (ContactType)(dto.ContactInfoTypeId ?? 0);
        ContactData = dto.ContactData ?? string.Empty;
    }

    public ContactType ContactInfoTypeId { get; }

    public string ContactData { get; }

    public bool IsPhone => ContactInfoTypeId == ContactType.Phone;
}
