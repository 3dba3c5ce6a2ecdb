namespace Shared.Services.Interfaces;

public interface ISharedLocationService
{
    /// <summary>
    /// The device's location with an empty error, or no location with the text to show the user.
    /// </summary>
    Task<(Location? Location, string Error)> GetMyLocation();
}
