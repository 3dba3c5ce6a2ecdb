using Common.Enums;

namespace Shared.Services.Interfaces;

public interface IPushService
{
    /// <summary>
    /// Sends the device's stored push token to the back office for the signed-in contact.
    /// </summary>
    Task UpdateTokenInBackOffice(TypeApplication typeApplication);
}
