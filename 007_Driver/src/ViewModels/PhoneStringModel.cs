namespace Driver.ViewModels;

/// <summary>
/// A phone in a list of phones; the last one has no divider below it.
/// </summary>
public class PhoneStringModel
{
    public string Phone { get; init; } = string.Empty;

    public bool IsLast { get; init; }
}
