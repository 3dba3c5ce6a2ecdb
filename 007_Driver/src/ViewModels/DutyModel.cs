using Common.DTO;

namespace Driver.ViewModels;

/// <summary>
/// One of today's duty staff: photo, name, post and phones.
/// </summary>
public class DutyModel
{
    private static readonly char[] PhoneSeparators = [',', ';'];

    public DutyModel(DutyForMobileDto dto)
    {
        Name = dto.DutyEmployeeInitials;
        PostName = dto.DutyEmployeePostName;
        var photo = dto.Photo;
        Image = photo is { Length: > 0 } ? ImageSource.FromStream(() => new MemoryStream(photo)) : "emptyphoto";
        // The formatted contact data may hold several numbers.
        var phones = (dto.DutyEmployeeContactContactDataFormatted ?? string.Empty)
            .Split(PhoneSeparators, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        Phones = phones.Select((p, i) => new PhoneStringModel { Phone = p, IsLast = i == phones.Length - 1 }).ToList();
    }

    public ImageSource Image { get; }

    public string Name { get; }

    public string PostName { get; }

    public List<PhoneStringModel> Phones { get; }
}
