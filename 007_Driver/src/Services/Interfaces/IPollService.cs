namespace Driver.Services.Interfaces;

/// <summary>
/// Shows the monthly poll when the logged-in employee owes it.
/// </summary>
public interface IPollService
{
    Task ShowPoll();
}
