/*
 * Turns a contact's Dto into display values, with null text replaced by empty and the phone field
 * split into separate numbers. Each Has flag is true only when its text holds more than
 * whitespace. MainVehicle and BackupVehicle are not taken from the Dto; they stay empty unless set
 * at creation.
 */
using Common.DTO;

namespace Driver.ViewModels;

/// <summary>
/// A useful contact's card: each block shows only when it has text.
/// </summary>
public class UsefulContactViewModel
{
    /// <summary>
    /// "111, 222;;333" gives "111", "222" and "333": blank parts are dropped and spaces trimmed.
    /// </summary>
    private static readonly char[] PhoneSeparators = [',', ';'];

    public UsefulContactViewModel(UsefulContactForDriverDto dto)
    {
        Name = dto.Name ?? string.Empty;
        Questions = dto.QuestionsToContact ?? string.Empty;
        Address = dto.Address ?? string.Empty;
        Comment = dto.Comment ?? string.Empty;
        Latitude = dto.Latitude;
        Longitude = dto.Longitude;
        // One field may hold several numbers.
        Phones = (dto.Phone ?? string.Empty)
            .Split(PhoneSeparators, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .ToList();
    }

    public string Name { get; }
    public bool HasName => !string.IsNullOrWhiteSpace(Name);

    public string MainVehicle { get; init; } = string.Empty;
    public bool HasMainVehicle => !string.IsNullOrWhiteSpace(MainVehicle);

    public string Questions { get; }
    public bool HasQuestions => !string.IsNullOrWhiteSpace(Questions);

    public string BackupVehicle { get; init; } = string.Empty;
    public bool HasBackupVehicle => !string.IsNullOrWhiteSpace(BackupVehicle);

    public string Address { get; }
    public bool HasAddress => !string.IsNullOrWhiteSpace(Address);

    public double Latitude { get; }
    public double Longitude { get; }

    public string Comment { get; }
    public bool HasComment => !string.IsNullOrWhiteSpace(Comment);

    public List<string> Phones { get; }
    /// <summary>
    /// False for a null phone field or one holding only separators and spaces.
    /// </summary>
    public bool HasPhone => Phones.Count > 0;
}
