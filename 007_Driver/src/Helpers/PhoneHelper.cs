namespace Driver.Helpers;

/// <summary>
/// The call and messenger buttons beside a phone number.
/// </summary>
public static class PhoneHelper
{
    public static void Call(IPhoneDialer phoneDialer, string phone)
    {
        if (!string.IsNullOrWhiteSpace(phone))
            phoneDialer.Open(phone);
    }

    /// <summary>
    /// Opens a WhatsApp chat with the number (its digits only).
    /// </summary>
    public static Task OpenWs(ILauncher launcher, string phone)
    {
        var digits = new string((phone ?? string.Empty).Where(char.IsDigit).ToArray());
        return digits.Length == 0 ? Task.CompletedTask : launcher.OpenAsync(new Uri($"https://wa.me/{digits}"));
    }
}
