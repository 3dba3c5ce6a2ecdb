/*
 * Holds display data for one vehicle and derives from it the phone and driver flags and a caption
 * combining seat count and year. The caption uses Decline to pick the Russian noun form that
 * matches the seat count.
 */
using Shared.ViewModels;

namespace Driver.ViewModels;

public class AutoViewModel
{
    public string VehicleFullNumber { get; set; }
    public int VehicleFailuresCount { get; set; }
    public ComboBoxViewModel Category { get; set; }
    public int? Year { get; set; } = null;
    public int Seats { get; set; }
    public string VehicleTransportModelName { get; set; }
    public int? VehicleTransportModelTransportTypeId { get; set; }
    public ComboBoxViewModel TransportType { get; set; }
    public string VehicleDatePurchase { get; set; }
    public DateTime? VehicleDatePurchaseDate { get; set; }
    public int VehicleId { get; set; }
    /// <summary>
    /// Starts as an empty list, so HasPhoneDefault reads false instead of failing when no phones
    /// were assigned.
    /// </summary>
    public List<string> PhonesDefault { get; set; } = new();
    public bool HasPhoneDefault => PhonesDefault.Any();
    public List<string> PhonesBackup { get; set; } = new();
    public bool HasPhoneBackup => PhonesBackup.Any();
    public bool VehicleHasPhotos { get; set; }
    public string DefaultDriverFullName { get; set; }
    public string BackupDriverFullName { get; set; }
    public bool HasDefaultDriver => !string.IsNullOrEmpty(DefaultDriverFullName);
    public bool HasBackupDriver => !string.IsNullOrEmpty(BackupDriverFullName);

    /// <summary>
    /// Seats are formatted with group separators for the current culture, then followed by the
    /// matching noun form. A null Year leaves an empty spot before " г.".
    /// </summary>
    public string SeatsAndYear => $"{Seats:n0} {Decline(Seats, "место", "места", "мест")}, {Year} г.";
    /// <summary>
    /// Counts whose last two digits fall in 11–19 take the plural form; otherwise the last digit
    /// decides. For example, 21 gives "место", 3 gives "места", and 12 gives "мест" because 12 %
    /// 100 / 10 is 1.
    /// </summary>
    private static string Decline(int count, string nominative, string singular, string plural) =>
        count > 10 && (count % 100 / 10) == 1 ? plural :
            (count % 10) switch
            {
                1 => nominative,
                2 or 3 or 4 => singular,
                _ => plural,
            };
    public string VehicleTransportModelTransportManufacturerName { get; set; }
}
