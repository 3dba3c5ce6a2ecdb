namespace Shared.Services.Interfaces;

public interface ISharedDiagnosticService
{
    Task RunDiagnostics();

    /// <summary>
    /// Today's log lines and the advice gathered by the last run.
    /// </summary>
    Task<(string[], List<string>)> GetLogs();
}
