using Shared.Services.Interfaces;

namespace Driver.Services.Interfaces;

/// <summary>
/// The app's diagnostics: the shared checks (RunDiagnostics, GetLogs) plus the driver's own.
/// </summary>
public interface IDiagnosticService : ISharedDiagnosticService
{
}
